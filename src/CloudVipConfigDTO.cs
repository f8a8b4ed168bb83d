namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// 云会员配置 (CloudVipSetting.xml, decrypted)
    /// </summary>
    public class CloudVipConfigDTO
    {
        /// <summary>
        /// AES密钥
        /// </summary>
        public string MerchantKey { get; set; }

        /// <summary>
        /// AES偏移量
        /// </summary>
        public string SecretOffset { get; set; }

        /// <summary>
        /// 商户ID
        /// </summary>
        public string MerchantId { get; set; }

        /// <summary>
        /// 云会员服务地址
        /// </summary>
        public string OnlineUrl { get; set; }
    }
}
