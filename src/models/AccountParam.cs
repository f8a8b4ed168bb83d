/*
 * Holds the fields that tie a member account and card number to an app account, with merchant,
 * profile and updater fields, as settable values.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
	public class AccountParam
	{
		public string appAccount { get; set; }


		public string appCode { get; set; }


		public string appName { get; set; }


		public int faceFlag { get; set; }


		public string memberAccount { get; set; }


		public string memberCardNo { get; set; }


		public long merchantId { get; set; }


		public string nickName { get; set; }


		public string portrait { get; set; }


		public string updatedBy { get; set; }
	}
}
