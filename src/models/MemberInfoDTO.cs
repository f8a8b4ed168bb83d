/*
 * Holds a member's profile as a flat set of settable properties, with no checks of its own. The
 * constructor pre-fills five integer codes, so a new instance does not start with 0 in them.
 */
using System;

namespace JalviNo.eShop.CloudVIpService.models
{
    public class MemberInfoDTO
    {

        /// <summary>
        /// These defaults apply only at construction; anything assigned later replaces them, and
        /// every other int property starts at 0.
        /// </summary>
        public MemberInfoDTO()
        {
            birthFlag = 1;
            certType = 1;
            marriage = 5;
            memberSex = 3;
            profession = 8;
        }
        public int birthFlag { get; set; }
        public String birthPlace { get; set; }
        public int birthUpdated { get; set; }
        public String bloodType { get; set; }
        public String certNo { get; set; }
        public int certType { get; set; }
        public String company { get; set; }
        public String companyTel { get; set; }
        public String degree { get; set; }
        public String duty { get; set; }
        public String email { get; set; }
        public String facePlatform { get; set; }
        public int featureFlag { get; set; }
        /// <summary>
        /// Height and weight are nullable decimals, so unlike the int codes they can stay null.
        /// </summary>
        public decimal? height { get; set; }
        public String hobby { get; set; }
        /// <summary>
        /// A non-nullable long, so an id that is never set reads as 0.
        /// </summary>
        public long id { get; set; }
        public String licensePlate { get; set; }
        public String livePlace { get; set; }
        public int marriage { get; set; }
        public String memberAccount { get; set; }
        /// <summary>
        /// Kept as a string; this class enforces no date format.
        /// </summary>
        public String memberBirthday { get; set; }
        public String memberMobile { get; set; }
        public String memberName { get; set; }
        public String memberPortrait { get; set; }
        public int memberSex { get; set; }
        public int memberStatus { get; set; }
        public long merchantId { get; set; }
        public String nation { get; set; }
        public int profession { get; set; }
        public String registerPlace { get; set; }
        public String remark { get; set; }
        public String salaryLevel { get; set; }
        public String telephone { get; set; }
        public String tencentNo { get; set; }
        public String wechatNo { get; set; }
        public decimal? weight { get; set; }

    }
}
