namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// Holds one member-card money movement as a flat JSON body. Property names are lower camel
    /// case so that they match the service's field names directly.
    /// </summary>
    public class SaveFlowDTO
    {
        /// <summary>
        /// This is a plain long, so it is never null and defaults to 0 when it is not set.
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// 常规金额
        /// </summary>
		public long? amount { get; set; }

        /// <summary>
        /// 余额
        /// </summary>
		public long? balance { get; set; }

        /// <summary>
        /// 门店
        /// </summary>
		public string branchNo { get; set; }

        /// <summary>
        /// 会员卡号/积分卡号
        /// </summary>
		public string cardNo { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
		public string mainOrderNo { get; set; }

        /// <summary>
        /// 操作人柜号
        /// </summary>
		public string operateId { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
		public string operateOrderNo { get; set; }

        /// <summary>
        /// 明细类型  0充值 1提现 2转账 3现金消费 4积分消费
        /// </summary>
		public int? operateSubType { get; set; }

        /// <summary>
        /// 流水日期
        /// </summary>
		public string operateTime { get; set; }

        /// <summary>
        /// 交易类型：0充值1提现2转账4交易,
        /// </summary>
		public int? operateType { get; set; }

        /// <summary>
        /// 订单类型
        /// </summary>
		public int? orderCategory { get; set; }

        /// <summary>
        /// 付款码
        /// </summary>
		public string payCode { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
		public int? payWay { get; set; }

        /// <summary>
        /// 抹零金额
        /// </summary>
		public long? pettyAmount { get; set; }

        /// <summary>
        /// 实付金额
        /// </summary>
		public long? realAmount { get; set; }

        /// <summary>
        /// 折扣金额/优惠金额(现金)
        /// </summary>
		public long? rebateAmount { get; set; }

        /// <summary>
        /// 折扣金额/优惠与积分抵用
        /// </summary>
		public decimal? rebateScore { get; set; }

        /// <summary>
        /// 推荐人微信ID
        /// </summary>
		public string recommendId { get; set; }

        /// <summary>
        /// 退订单id
        /// </summary>
		public long? refundOrderId { get; set; }

        /// <summary>
        /// 退订单号
        /// </summary>
		public string refundOrderNo { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
		public string remark { get; set; }
    }
}
