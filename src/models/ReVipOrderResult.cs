using Newtonsoft.Json;
namespace JalviNo.eShop.CloudVIpService.models
{
	/// <summary>
	/// 合单返回参数
	/// </summary>
	public class ReVipOrderResult : CVBaseReponse
		{
   /// <summary>
   /// 合单单号
   /// </summary>
       public string mainOrderNo { get; set; }
            /// <summary>
   /// 订单单号
   /// </summary>
       public string operateOrderNo { get; set; }
            /// <summary>
   /// 合单订单id
   /// </summary>
       public string orderId { get; set; }
	}
}
