/*
 * Holds a member's personal profile as string properties with no behaviour: identity, contact,
 * certificate, demographic and account fields. Nothing is validated or defaulted, so unset values
 * are null.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class MemberInfo
    {
        public string birthFlag { get; set; }

        public string birthPlace { get; set; }

        public string livePlace { get; set; }

        public string certNo { get; set; }

        public string certType { get; set; }

        public string degree { get; set; }

        /// <summary>
        /// deleted and memberStatus are strings rather than bool or enum, so this type does not
        /// constrain their values.
        /// </summary>
        public string deleted { get; set; }

        public string email { get; set; }

        public string facePlatform { get; set; }

        public string featureFlag { get; set; }

        public string hobby { get; set; }

        public string id { get; set; }

        public string licensePlate { get; set; }

        public string marriage { get; set; }

        public string memberAccount { get; set; }

        public string memberBirthday { get; set; }

        public string memberMobile { get; set; }

        public string memberName { get; set; }

        public string memberPortrait { get; set; }

        /// <summary>
        /// memberSex is a string here, unlike the int property of the same name in MemberCard.
        /// </summary>
        public string memberSex { get; set; }

        public string memberStatus { get; set; }

        public string merchantId { get; set; }

        public string nation { get; set; }

        public string password { get; set; }

        public string profession { get; set; }

        public string remark { get; set; }

        public string salt { get; set; }

        public string telephone { get; set; }

        public string tencentNo { get; set; }

        public string wechatNo { get; set; }

    }
}
