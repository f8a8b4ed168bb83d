/*
 * Defines AppAccount, a settable record that joins an app account to a member and member card with
 * bind and concern status and times, and AppAccountDTO, which adds a list of these records to
 * whatever CVBaseReponse carries.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
	public class AppAccount
	{
		public string appAccount { get; set; }


		public string appCode { get; set; }


		public string appName { get; set; }


		public int faceFlag { get; set; }


		public long merchantId { get; set; }


		public string nickName { get; set; }


		public string portrait { get; set; }


		public int bindStatus { get; set; }


		/// <summary>
		/// Bind and concern times are plain strings, so any date comparison needs parsing first.
		/// </summary>
		public string bindTime { get; set; }


		public int bindType { get; set; }


		public int concernStatus { get; set; }


		public string concernTime { get; set; }


		public string memberAccount { get; set; }


		public long memberCardId { get; set; }


		public string memberCardNo { get; set; }


		public long memberId { get; set; }
	}

public class AppAccountDTO: CVBaseReponse
    {
        /// <summary>
        /// No list is created here, so dataInfo stays null until it is assigned.
        /// </summary>
        public System.Collections.Generic.List<AppAccount> dataInfo
        {
            get; set;
        }

    }

}
