namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 消费订单确认入参
    /// </summary>
    public class ConsumeOrderConfirmBoDTO
    {
      
        /// <summary>
        /// 确认标识( 0=未确认，1 =已确认 ）
        /// </summary>
        public int confirmTag { get; set; } 
        /// <summary>
        /// 描述
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// 商户ID
        /// </summary>
        public string merchantId { get; set; }
        /// <summary>
        /// 业务号
        /// </summary>
        public string operateOrderNo { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string updatedBy { get; set; }
        /// <summary>
        /// 确认积分标识(0:未确认 1：已确认)
        /// </summary>
        public int scoredOrderFlag
        {
            // Uses the same encoding as confirmTag. Both are plain ints, so a request built
            // without setting them sends 0, meaning not confirmed.
            get; set;
        }
    }
}
