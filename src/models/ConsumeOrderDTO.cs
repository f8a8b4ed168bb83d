namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// Identifiers of a consumption order. orderId is a string here but a long in
    /// ReCancelMemberOrderDTO.
    /// </summary>
    public class ConsumeOrderDTO
    {
        /// <summary>
        /// 平台主订单号
        /// </summary>
        public string mainOrderNo { get; set; }
        /// <summary>
        /// 业务订单号
        /// </summary>
        public string operateOrderNo { get; set; }
        /// <summary>
        /// 订单id
        /// </summary>
        public string orderId { get; set; }
    }
}
