namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// 云会员接口路径, relative to the base address of DomainUrl.CloudUri.
    /// </summary>
    public static class CloudConfig
    {
        /// <summary>
        /// 批量新增会员
        /// </summary>
        public const string VIP_BATCH_CREATE = "member/card/batchCreate";

        /// <summary>
        /// 清除商户数据
        /// </summary>
        public const string ENABLE_MERCHANT_DATA = "member/merchant/enableData";

        /// <summary>
        /// 修改会员信息
        /// </summary>
        public const string VIP_UPDATE = "member/card/update";

        /// <summary>
        /// 批量修改会员卡
        /// </summary>
        public const string VIP_BATCH_UPDATEMEMBERCARD = "member/card/batchUpdate";

        /// <summary>
        /// 修改会员卡等级
        /// </summary>
        public const string VIP_UPDATE_CARDLEVEL = "member/card/updateLevel";

        /// <summary>
        /// 修改会员卡等级 (same operation as VIP_UPDATE_CARDLEVEL)
        /// </summary>
        public const string VIP_UPDATE_CARD_LEVEL = VIP_UPDATE_CARDLEVEL;

        /// <summary>
        /// 修改会员所属门店
        /// </summary>
        public const string VIP_UPDATE_BRANCH = "member/card/updateBranch";

        /// <summary>
        /// 修改会员卡支付密码
        /// </summary>
        public const string VIP_PWD_UPDATE = "member/card/updatePwd";

        /// <summary>
        /// 校验会员卡支付密码
        /// </summary>
        public const string VIP_CHECK_PWD = "member/card/checkPwd";

        /// <summary>
        /// 会员换卡
        /// </summary>
        public const string VIP_REPLACE = "member/card/replace";
    }
}
