namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 撤销消费订单入参
    /// </summary>
    public class CancelMemberOrderDTO
    {
      
        /// <summary>
        /// Store code of the branch. cancelOrderNo names the order being undone and is a separate
        /// value from operateOrderNo. merchantId is a long here but a string in the consume request
        /// models, so values copied between them need conversion.
        /// </summary>
        public string branchNo { get; set; }
        /// <summary>
        /// 需要撤销的业务订单号
        /// </summary>
        public string cancelOrderNo { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// 商户ID
        /// </summary>
        public long merchantId { get; set; }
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
        /// 订单来源：5.线下
        /// </summary>
        public int orderOrigin { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
    }
    /// <summary>
    /// 订单撤销返回
    /// </summary>
    public class ReCancelMemberOrderDTO : CVBaseReponse
    {
        /// <summary>
        /// 撤销的平台主订单号
        /// </summary>
        public string mainOrderNo { get; set; }

        /// <summary>
        /// 业务订单号
        /// </summary>
        public string operateOrderNo { get; set; }
        /// <summary>
        /// 记录id
        /// </summary>
        public long orderId { get; set; }
        /// <summary>
        /// 签名
        /// </summary>
        public string signature { get; set; }
    }
}
