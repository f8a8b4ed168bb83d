/*
 * Holds a member's score account as plain strings, covering card, member, branch and audit fields,
 * with no behaviour or validation. The score totals accruedScore, haveUsedScore and surplusScore
 * are strings, so they must be parsed before they are compared or summed.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 积分账户
    /// </summary>
    public class ScoredAccount
    {
        public string accruedScore { get; set; }
        public string branchId { get; set; }
        public string branchName { get; set; }
        public string branchNo { get; set; }
        public string cardFaceNo { get; set; }
        public string cardNo { get; set; }
        public string consumeQuantity { get; set; }
        public string createdBy { get; set; }
        public string createdTime { get; set; }
        /// <summary>
        /// This is a string here, whereas ScoredOrderInfo.deleted is an int?, so the two cannot be
        /// compared directly.
        /// </summary>
        public string deleted { get; set; }
        public string haveUsedScore { get; set; }
        public string id { get; set; }
        public string issuedDate { get; set; }
        public string memberAccount { get; set; }
        public string memberCardNo { get; set; }
        public string memberId { get; set; }
        public string memberMobile { get; set; }
        public string memberName { get; set; }
        public string merchantId { get; set; }
        public string remark { get; set; }
        public string surplusScore { get; set; }
        public string updatedBy { get; set; }
        public string updatedTime { get; set; }
    }

}
