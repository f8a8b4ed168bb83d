/*
 * Holds one score transaction record with member, card, branch, level and operation details,
 * refund links and audit fields. Ids, amount and the coded fields are nullable numbers, so an
 * unset value stays null rather than reading as zero. The scored and surplusScore fields and every
 * time field are strings that need parsing before use.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    /// <summary>
    /// 积分流水
    /// </summary>
    public class ScoredOrderInfo
    {
        public long? accountId { get; set; }
        public long? amount { get; set; }
        public string branchName { get; set; }
        public string branchNo { get; set; }
        public string cardFaceNo { get; set; }
        public string cardNo { get; set; }
        public string createdBy { get; set; }
        public string createdTime { get; set; }
        public int? deleted { get; set; }
        public string description { get; set; }
        public long? id { get; set; }
        public string issuedBranch { get; set; }
        public string issuedDate { get; set; }
        public long? levelId { get; set; }
        public string levelName { get; set; }
        public string levelNo { get; set; }
        public string mainOrderNo { get; set; }
        public string memberMobile { get; set; }
        public string memberName { get; set; }
        public long? merchantId { get; set; }
        public string openId { get; set; }
        public string operateId { get; set; }
        public string operateName { get; set; }
        public string operateOrderNo { get; set; }
        /// <summary>
        /// operateSubType, operateType, orderCategory, orderOrigin and status are raw integer
        /// codes, and this class defines no meaning for their values.
        /// </summary>
        public int? operateSubType { get; set; }
        public string operateTime { get; set; }
        public int? operateType { get; set; }
        public int? orderCategory { get; set; }
        public int? orderOrigin { get; set; }
        public string originAppCode { get; set; }
        public string recommendId { get; set; }
        /// <summary>
        /// The refund is carried both as a numeric id and as a string number, and nothing here
        /// keeps the two consistent.
        /// </summary>
        public long? refundOrderId { get; set; }
        public string refundOrderNo { get; set; }
        public string remark { get; set; }
        public string scored { get; set; }
        public int? status { get; set; }
        public string surplusScore { get; set; }
        public string updatedBy { get; set; }
        public string updatedTime { get; set; }
    }
}
