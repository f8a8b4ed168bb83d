using System;

namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// flushPeriod is a day count held as a string, so it must be parsed before use. Further fields
    /// come from BaseDTO.
    /// </summary>
    public class MerchantDomainDto:BaseDTO
    {
        /// <summary>
        ///客户端服务地址
        /// </summary>
        public String clientUriDomain { get; set; }

        /// <summary>
        ///云服务地址
        /// </summary>
        public String cloudUriDomain { get; set; }

        /// <summary>
        ///刷新周期(单位:天)
        /// </summary>
        public String flushPeriod { get; set; }

        /// <summary>
        ///POS服务地址
        /// </summary>
        public String posUriDomain { get; set; }

        /// <summary>
        ///报表服务地址
        /// </summary>
        public String reportUriDomain { get; set; }
    }

}
