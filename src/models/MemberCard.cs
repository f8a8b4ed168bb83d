/*
 * Holds one member card as settable properties with no logic: card identifiers, branch, level,
 * owning member, validity dates and status. All are strings except memberSex, an int that starts
 * at 0, while unset strings stay null.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class MemberCard
    {
        public string bindRealCard { get; set; }

        public string branchId { get; set; }

        public string branchName { get; set; }

        public string branchNo { get; set; }

        public string cardFaceNo { get; set; }

        public string cardNo { get; set; }

        public string createdTime { get; set; }

        /// <summary>
        /// endDate and startDate are strings, so no date format and no ordering between them is
        /// enforced.
        /// </summary>
        public string endDate { get; set; }

        public string id { get; set; }

        /// <summary>
        /// memberSex is an int here but a string in MemberInfo, so copying the value between the
        /// two classes needs a conversion.
        /// </summary>
        public int memberSex { get; set; }

        public string issuedDate { get; set; }

        public string levelId { get; set; }

        public string levelName { get; set; }

        public string levelNo { get; set; }

        public string limitQuantity { get; set; }

        public string memberAccount { get; set; }

        public string memberFee { get; set; }

        public string memberId { get; set; }

        public string memberMobile { get; set; }

        public string memberName { get; set; }

        public string memberSource { get; set; }

        public string merchantId { get; set; }

        public string operateId { get; set; }

        public string parentCardId { get; set; }

        public string parentCardNo { get; set; }

        public string password { get; set; }

        public string recommendId { get; set; }

        public string remark { get; set; }

        public string salt { get; set; }

        public string startDate { get; set; }

        public string status { get; set; }

    }
}
