/*
 * Carries a member's score, balance, petty, recharge, rebate and consume figures, every one held
 * as a string, plus two nullable flags.
 */
namespace JalviNo.eShop.CloudVIpService.models
{

	public class VipAccSavResultDTO
	{
		/// <summary>
		/// Being strings, these amounts must be parsed before any arithmetic or comparison.
		/// </summary>
		public string accruedScore { get; set; }

		public string balance { get; set; }

		public string consumeAmount { get; set; }

		public string consumeQuantity { get; set; }

		public string haveUsedScore { get; set; }

		/// <summary>
		/// Nullable, so an unset flag stays null rather than reading as false.
		/// </summary>
		public bool? isCloudBalance { get; set; }

		public bool? isCloudPoint { get; set; }

		public string pettyAmount { get; set; }

		public string pettyBalance { get; set; }

		public string rechargeAmount { get; set; }

		public string rechargeBalance { get; set; }

		public string surplusScore { get; set; }

		public string rebateBalance { get; set; }
		public string rebateAmount { get; set; }
	}

}
