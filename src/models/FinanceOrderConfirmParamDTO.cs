using System;

namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 读卡确认参数
    /// </summary>
    public class FinanceOrderConfirmParamDTO
    {
        /// <summary>
        /// 确认（0：未确认；1：已确认）,Integer
        /// </summary>
        public int confirmTag { get; set; }
        /// <summary>
        /// 描述,String
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// 商户ID,Long
        /// </summary>
        public long merchantId { get; set; }
        /// <summary>
        /// 操作单号,String
        /// </summary>
        public string operateOrderNo { get; set; }
        /// <summary>
        /// 跟新人,String
        /// </summary>
        public string updatedBy { get; set; }
    }


}
