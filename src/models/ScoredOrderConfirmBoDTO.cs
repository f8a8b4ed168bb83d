using Newtonsoft.Json;
namespace JalviNo.eShop.CloudVIpService.models
{
	/// <summary>
	/// 领取积分请求
	/// </summary>
	public class ScoredOrderConfirmBoDTO
    {
            /// <summary>
    /// 领取状态：0：不领取；1：领取
    /// </summary>
		public int confirmTag { get; set; }

            /// <summary>
    /// 描述
    /// </summary>
		public string description { get; set; }

            /// <summary>
    /// 商户编号
    /// </summary>
		public long merchantId { get; set; }

            /// <summary>
    /// 操作过程：订单编号=分公司代码+门店号+机号+操作日期+流水号
    /// </summary>
		public string operateOrderNo { get; set; }

            /// <summary>
    /// 操作人”+“ ”+“操作员编号
    /// </summary>
		public string updatedBy { get; set; }

	}
}
