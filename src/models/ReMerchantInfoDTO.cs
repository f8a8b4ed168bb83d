namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 商户资料基础数据Api返回对象
    /// 2025-12-24 12:59
    /// </summary>
    public class ReMerchantInfoDTO : ReVipInfoDTO
    {
        /// <summary>
        /// 代销结算方式F_AGENT/J_AGENT
        /// </summary>
        public string agentSaleSettlementMode { set; get; }

        /// <summary>
        /// 启用wcf反向交互模式
        /// </summary>
        public bool enableWcfMode { set; get; }

        /// <summary>
        /// 数据对象
        /// </summary>
        public MerchantInfoDTO dataInfo { get; set; }

    }
}
