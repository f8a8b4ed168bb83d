namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// Aes加密数据
    /// </summary>
    public class AesInfoDTO
    {
        /// <summary>
        /// 门店ID
        /// </summary>
        public long merchantId { get; set; }

        ///<summary>
        /// 私有信息密文
        /// </summary>
        public string data { get; set; }
    }
}
