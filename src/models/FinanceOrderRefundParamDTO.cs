/*
 * Holds a finance-order refund request as a plain property bag; with no JSON attributes, default
 * Newtonsoft serialization uses these exact lowercase property names as field keys.
 */
using Newtonsoft.Json;

namespace JalviNo.eShop.CloudVIpService.models
{
	public class FinanceOrderRefundParamDTO
	{

		/// <summary>
		/// This and the petty, rebate and recharge amounts are int, so only whole units fit, with
		/// no fraction.
		/// </summary>
		public int amount { get; set; }

		public string branchNo { get; set; }

		public string cardNo { get; set; }

		public string description { get; set; }

		public string levelId { get; set; }

		public string mainOrderNo { get; set; }

		public string merchantId { get; set; }

		public string operateBy { get; set; }

		public string operateId { get; set; }

		public string operateOrderNo { get; set; }

		public int operateSubType { get; set; }

		public string operateTime { get; set; }

		public int pettyAmount { get; set; }

		public int rebateAmount { get; set; }

		public int rechargeAmount { get; set; }

		public string refundOrderNo { get; set; }

		public string remark { get; set; }

		public int payWay { get; set; }


	}
}
