using System.Collections.Generic;

namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// 会员等级
    /// </summary>
    public class VipMemberLevel
    {
        /// <summary>
        /// Every level starts with an empty deduction-rule list, so code that builds a level by
        /// hand can add rules or loop over them without a null check first.
        /// </summary>
        public VipMemberLevel()
        {
            // When a level is read from JSON, Json.NET's default handling adds the incoming rules
            // to this existing list rather than replacing it. A payload that sends an explicit
            // null, or code that assigns null later, still leaves the property null, so readers of
            // deserialized levels should check it.
            this.scoredDeductionRuleList = new List<ScoredDeductionRule>();
        }

        /// <summary>
        /// 是否申请等级（1：是）
        /// </summary>
        public int applyFlag { get; set; }

        /// <summary>
        /// 备注结果
        /// </summary>
        public string description { get; set; }

        /// <summary>
        /// 有效天数
        /// </summary>
        public int? effectiveDays { get; set; }

        /// <summary>
        /// 有效起日
        /// </summary>
        public string effectiveStartDate { get; set; }

        /// <summary>
        /// 有效方式(0：自然月，1：自然年， 2：自然季度)
        /// </summary>
        public int? effectiveWay { get; set; }

        /// <summary>
        /// 财务储值(1：是)
        /// </summary>
        public int? financeAbility { get; set; }

        /// <summary>
        /// 财务储值项
        /// </summary>
        public int? financeItemAbility { get; set; }

        /// <summary>
        /// 会员等级ID
        /// </summary>  
        public long id { get; set; }

        /// <summary>
        /// 会员等级名称
        /// </summary>  
        public string levelName { get; set; }

        /// <summary>
        /// 会员等级编号
        /// </summary>  
        public string levelNo { get; set; }

        /// <summary>
        /// 额度上限
        /// </summary>  
        public int levelQuota { get; set; }

        /// <summary>
        /// 发卡总量
        /// </summary>
        public int? limitQuantity { get; set; }

        /// <summary>
        /// 商户ID
        /// </summary>  
        public long merchantId { get; set; }

        /// <summary>
        /// 优惠折扣
        /// </summary>  
        public int? preferentialDiscount { get; set; }

        /// <summary>
        /// 优惠项目
        /// </summary>
        public string preferentialItem { get; set; }

        /// <summary>
        /// 优惠范围
        /// </summary>
        public int? preferentialRange { get; set; }

        /// <summary>
        /// 优惠方式
        /// </summary>
        public int? preferentialWay { get; set; }

        /// <summary>
        /// 备注
        /// </summary>  
        public string remark { get; set; }

        /// <summary>
        /// 积分储值(1：是)
        /// </summary>
        public int? scoredAbility { get; set; }

        /// <summary>
        /// 积分支付
        /// </summary>
        public int? scoredPay { get; set; }

        /// <summary>
        /// 启用状态
        /// </summary>
        public int? status { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string @operator { get; set; }

        /// <summary>
        /// 会员等级更新时间
        /// </summary>  
        public string updatedTime { get; set; }

        /// <summary>
        /// 积分抵扣规则
        /// </summary>  
        public IList<ScoredDeductionRule> scoredDeductionRuleList { get; set; }
    }

    /// <summary>
    /// 积分抵扣规则
    /// </summary>
    public class ScoredDeductionRule
    {
        /// <summary>
        /// 抵扣积分
        /// </summary>  
        public int deductionScore { get; set; }

        /// <summary>
        /// 抵扣数值
        /// </summary>  
        public int deductionValue { get; set; }
    }
}
