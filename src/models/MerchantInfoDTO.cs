namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 商户资料基础数据对象
    /// 2025-12-24 12:59
    /// </summary>
    public class MerchantInfoDTO
    {
        /// <summary>
        /// 管理员账户
        /// </summary>
        public string managerAccount { set; get; }

        /// <summary>
        /// 管理员名称
        /// </summary>
        public string managerName { set; get; }

        /// <summary>
        /// 地址
        /// </summary>
        public string address { set; get; }

        /// <summary>
        /// 会员连锁 座位数
        /// </summary>
        public int allianceSeats { set; get; }

        /// <summary>
        /// 连锁点
        /// </summary>
        public int chainStore { set; get; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string contact { set; get; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string contactPhone { set; get; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string createdBy { set; get; }

        /// <summary>
        /// 商户id
        /// </summary>
        public long id { set; get; }

        /// <summary>
        /// 商户手机号
        /// </summary>
        public string merchantMobile { set; get; }

        /// <summary>
        /// 商户名称
        /// </summary>
        public string merchantName { set; get; }

        /// <summary>
        /// 状态
        /// </summary>
        public int merchantStatus { set; get; }

        /// <summary>
        /// 父商户id
        /// </summary>
        public string parentMerchantId { set; get; }

        /// <summary>
        /// This is kept as text, as parentMerchantId is, while id is a long. Newtonsoft.Json also
        /// reads a JSON number into a string property.
        /// </summary>
        public string platformId { set; get; }

        /// <summary>
        /// This is free text and stays null when the reply omits the key, as every string field
        /// here does.
        /// </summary>
        public string remark { set; get; }

        /// <summary>
        /// 加密狗
        /// </summary>
        public string softDogId { set; get; }

        /// <summary>
        /// 加密狗编码
        /// </summary>
        public string softDogNo { set; get; }

        /// <summary>
        /// This pairs with createdBy and is null when the reply leaves it out.
        /// </summary>
        public string updatedBy { set; get; }

        /// <summary>
        /// 升级方式
        /// </summary>
        public string upgradeWay { set; get; }

        /// <summary>
        /// 取得用私钥
        /// </summary>
        public string privateSecretKey { set; get; }

        /// <summary>
        /// 取得用偏移量
        /// </summary>
        public string privateSecretOffset { set; get; }
    }
}
