using System.Collections.Generic;

namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// POS会员资料对象
    /// 2025-12-09 15:16
    /// </summary>
    public class PosMemberInfoDTO
    {
        /// <summary>
        /// 应计积分
        /// </summary>
        public string AccruedScore { get; set; }

        /// <summary>
        /// 申请标识
        /// </summary>
        public string ApplyFlag { get; set; }

        /// <summary>
        /// 绑定门店
        /// </summary>
        public string branchNo { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string operateId { get; set; }

        /// <summary>
        /// 绑定实卡
        /// </summary>
        public string BindRealCard { get; set; }

        /// <summary>
        /// 生日标识
        /// </summary>
        public string BirthFlag { get; set; }

        /// <summary>
        /// 卡面号
        /// </summary>
        public string CardFaceNo { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo { get; set; }

        /// <summary>
        /// 建立日期
        /// </summary>
        public string CreatedTime { get; set; }

        /// <summary>
        /// 有效期至
        /// </summary>
        public string EndDate { get; set; }

        /// <summary>
        /// 平台标识
        /// </summary>
        public string FacePlatform { get; set; }

        /// <summary>
        /// 消费金额
        /// </summary>
        public int FinanceAbility { get; set; }

        /// <summary>
        /// 截至消费金额
        /// </summary>
        public int FinanceStayAmount { get; set; }

        /// <summary>
        /// 会员等级
        /// </summary>
        public long LevelId { get; set; }

        /// <summary>
        /// 等级描述
        /// </summary>
        public string LevelName { get; set; }

        /// <summary>
        /// 会员等级
        /// </summary>
        public string LevelNo { get; set; }

        /// <summary>
        /// 渡口值
        /// </summary>
        public int LimitQuantity { get; set; }

        /// <summary>
        /// 会员生日
        /// </summary>
        public string MemberBirthday { get; set; }

        /// <summary>
        /// 联系手机
        /// </summary>
        public string MemberMobile { get; set; }

        /// <summary>
        /// 会员名称
        /// </summary>
        public string MemberName { get; set; }

        /// <summary>
        /// Newtonsoft.Json matches property names case-insensitively when reading, so this field
        /// binds from either a "password" or a "Password" key. The same holds for the other
        /// PascalCase names here beside camelCase branchNo and operateId.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 零钱账户余额
        /// </summary>
        public long PettyBalance { get; set; }

        /// <summary>
        /// 折扣方式
        /// </summary>
        public int PreferentialDiscount { get; set; }

        /// <summary>
        /// 折扣项目
        /// </summary>
        public string PreferentialItem { get; set; }

        /// <summary>
        /// 优惠方式
        /// </summary>
        public int PreferentialWay { get; set; }

        /// <summary>
        /// 返利帐户余额
        /// </summary>
        public long RebateBalance { get; set; }

        /// <summary>
        /// 储值总额
        /// </summary>
        public long RechargeAmount { get; set; }

        /// <summary>
        /// 储值账户余额
        /// </summary>
        public long RechargeBalance { get; set; }

        /// <summary>
        /// 储值账户余额，以人民币表示，单位：元
        /// </summary>
        public string RechargeBalanceStr { get; set; }

        /// <summary>
        /// 推荐人卡号
        /// </summary>
        public string RecommendId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 积分获取
        /// </summary>
        public int ScoredAbility { get; set; }

        /// <summary>
        /// 积分抵扣规则
        /// </summary>
        public List<ScoredDeductionRule> ScoredDeductionRuleList { get; set; }

        /// <summary>
        /// 积分抵扣
        /// </summary>
        public int ScoredPay { get; set; }

        /// <summary>
        /// 建立日期
        /// </summary>
        public string StartDate { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 可用积分
        /// </summary>
        public double SurplusScore { get; set; }

        /// <summary>
        /// 最后消费时间
        /// </summary>
        public string lastConsumeTime { get; set; }

        /// <summary>
        /// 居住地
        /// </summary>
        public string livePlace { get; set; }
    }
}
