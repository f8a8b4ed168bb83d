namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 查询POS会员资料Api返回对象
    /// 2025-12-16 09:22
    /// </summary>
    public class RePosMemberInfoDTO : CVBaseReponse
    {
        /// <summary>
        /// 数据区域
        /// </summary>
        public PosMemberInfoDTO dataInfo { get; set; }
    }
}
