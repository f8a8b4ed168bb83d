/*
 * Describes a member level as a flat set of properties with no behaviour. Almost every value is
 * kept as a string, including days, quotas, quantities, discounts and the effective start date, so
 * any caller doing arithmetic or date handling must parse it first. Only applyBranchNoList and
 * scoredDeductionRuleList hold collections.
 */
using System.Collections.Generic;

namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 会员等级
    /// </summary>
    public class MemberLevel
    {
        public System.Collections.Generic.List<string> applyBranchNoList { get; set; }
        public string applyFlag { get; set; }
        public string description { get; set; }
        public string effectiveDays { get; set; }
        public string effectiveStartDate { get; set; }
        public string effectiveWay { get; set; }
        public string financeAbility { get; set; }
        public string financeItemAbility { get; set; }
        public string id { get; set; }
        public string levelName { get; set; }
        public string levelNo { get; set; }
        public string levelQuota { get; set; }
        public string limitQuantity { get; set; }
        public string merchantId { get; set; }
        public string preferentialDiscount { get; set; }
        public string preferentialItem { get; set; }
        public string preferentialRange { get; set; }
        public string preferentialWay { get; set; }
        public string remark { get; set; }
        public string scoredAbility { get; set; }
        /// <summary>
        /// Typed as IList rather than List like applyBranchNoList, so any IList implementation can
        /// be assigned; it stays null until set.
        /// </summary>
        public IList<ScoredDeductionRule> scoredDeductionRuleList { get; set; }
        public string scoredPay { get; set; }
        public string status { get; set; }
    }
}
