namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// 会员卡账户实体类
    /// </summary>
    public class VipAccountDTO
    {
        /// <summary>
        /// 第三方应用账户号
        /// </summary>
        public string appAccount { get; set; }
        /// <summary>
        /// 第三方应用代码(二维码上标识的xxx.com网址)
        /// </summary>
        public string appCode { get; set; }
        /// <summary>
        /// 第三方应用名称
        /// </summary>
        public string appName { get; set; }
        /// <summary>
        /// 绑定状态(1=已绑定，2=已解绑)
        /// </summary>
        public int bindStatus { get; set; }
        /// <summary>
        /// 绑定时间
        /// </summary>
        public string bindTime { get; set; }
        /// <summary>
        /// 绑定方式(1=手机号，2=会员卡号，3=第三方应用账号)
        /// </summary>
        public int bindType { get; set; }
        /// <summary>
        /// 关注状态(1=已关注，2=未关注)
        /// </summary>
        public int concernStatus { get; set; }
        /// <summary>
        /// 关注/取消关注时间
        /// </summary>
        public string concernTime { get; set; }
        /// <summary>
        /// 创建人ID
        /// </summary>
        public string createdBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string createdTime { get; set; }
        /// <summary>
        /// 删除状态(1=已删除，0=未删除)
        /// </summary>
        public int deleted { get; set; }
        /// <summary>
        /// 人脸标识(0=未知，1=有)
        /// </summary>
        public int faceFlag { get; set; }
        /// <summary>
        /// 会员账户
        /// </summary>
        public string memberAccount { get; set; }
        /// <summary>
        /// 绑定会员的卡ID
        /// </summary>
        public long memberCardId { get; set; }
        /// <summary>
        /// 绑定会员的卡号
        /// </summary>
        public string memberCardNo { get; set; }
        /// <summary>
        /// 会员主键
        /// </summary>
        public long memberId { get; set; }
        /// <summary>
        /// 商户ID
        /// </summary>
        public long merchantId { get; set; }
        /// <summary>
        /// 用户昵称
        /// </summary>
        public string nickName { get; set; }
        /// <summary>
        /// 头像
        /// </summary>
        public string portrait { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 修改人ID
        /// </summary>
        public string updatedBy { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string updatedTime { get; set; }
    }
}
