namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// Consumption order request. status and limitQuantityFlag are plain ints, so leaving them
    /// unset sends 0. For status, 0 means invalid; for the flag, 0 is the default.
    /// </summary>
    public class ConsumeOrderParamDTO
    {
        /// <summary>
        /// 消费金额
        /// </summary>
        public decimal amount { get; set; }
        /// <summary>
        /// Store code of the branch, as in BranchVODTO.branchNo.
        /// </summary>
        public string branchNo { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string cardNo { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// 是否积分限量：0:默认值,4:单卡会员单次消费支付积分（+），5:单卡会员易换余额（+）,6:单卡会员消费返佣（+）,7:储值支付（-）,, 9:线下会员单次消费退积分（-）,10:线下会员储值退回（-）,11:客户退卡返佣（-）,12:线下微信支付,13:线下支付宝支付
        /// </summary>
        public int limitQuantityFlag
        {
            // Codes marked (+) add and codes marked (-) deduct, per the list above. Codes 12 and
            // 13 record offline WeChat and Alipay payments.
            get; set;
        }
        /// <summary>
        /// 平台主订单号
        /// </summary>
        public string mainOrderNo { get; set; }
        /// <summary>
        /// 商户ID
        /// </summary>
        public string merchantId { get; set; }
        /// <summary>
        /// 操作人账号ID
        /// </summary>
        public string operateBy { get; set; }
        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string operateName { get; set; }
        /// <summary>
        /// 业务订单号
        /// </summary>
        public string operateOrderNo { get; set; }
        /// <summary>
        /// 业务操作子类型(0:储值 )
        /// </summary>
        public int operateSubType { get; set; }
        /// <summary>
        /// 交主操作时间
        /// </summary>
        public string operateTime { get; set; }
        /// <summary>
        /// 订单来源：5-线下
        /// </summary>
        public int orderOrigin { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 消费积分
        /// </summary>
        public decimal scored { get; set; }
        /// <summary>
        /// 业务订单状态：0:状态无效 1:订单待确认 2:订单待支付 3:已支付 4:已完成(消费确认) 5:已关闭 6:已退款 7:订单已撤销
        /// </summary>
        public int status { get; set; }
        /// <summary>
        /// 0:默认 1:订单积分操作
        /// </summary>
        public int scoredOrderFlag { get; set; }
    }

}
