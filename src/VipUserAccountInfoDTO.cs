namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// 会员卡密码修改请求
    /// </summary>
    public class VipUserAccountInfoDTO
    {
        /// <summary>
        /// 商户ID
        /// </summary>
        public long merchantId { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string cardNo { get; set; }

        /// <summary>
        /// 新支付密码
        /// </summary>
        public string cardPwd { get; set; }
    }
}
