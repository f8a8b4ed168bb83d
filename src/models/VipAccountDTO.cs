/*
 * Holds one app-account binding record: the app, member and member card it links, bind and concern
 * status with their times, a deleted marker, and created and updated audit fields.
 */
namespace JalviNo.eShop.CloudVIpService.models
{


	public class VipAccountDTO
	{
		public string appAccount { get; set; }
		public string appCode { get; set; }
		public string appName { get; set; }
		public int bindStatus { get; set; }
		/// <summary>
		/// Times are kept as strings, with no date parsing in this type.
		/// </summary>
		public string bindTime { get; set; }
		public int bindType { get; set; }
		public int concernStatus { get; set; }
		public string concernTime { get; set; }
		public string createdBy { get; set; }
		public string createdTime { get; set; }
		/// <summary>
		/// deleted is an int, not a bool, so checks must compare its numeric value.
		/// </summary>
		public int deleted { get; set; }
		public int faceFlag { get; set; }
		public string memberAccount { get; set; }
		public long memberCardId { get; set; }
		public string memberCardNo { get; set; }
		public long memberId { get; set; }
		public long merchantId { get; set; }
		public string nickName { get; set; }
		public string portrait { get; set; }
		public string remark { get; set; }
		public string updatedBy { get; set; }
		public string updatedTime { get; set; }
    }
}
