using Newtonsoft.Json;
namespace JalviNo.eShop.CloudVIpService.models
{
	/// <summary>
	/// 日结报表数据生成请求
	/// </summary>
	public class StatTradeReportDTO
	{
            /// <summary>
        /// 订单金额，单位：分
        /// </summary>
		public long amount { get; set; }

            /// <summary>
        /// 订单类型
        /// </summary>
		public int orderCategory { get; set; }

            /// <summary>
        /// 抹零
        /// </summary>
		public long pettyAmount { get; set; }

            /// <summary>
        /// 订单数量
        /// </summary>
		public int quantity { get; set; }

            /// <summary>
        /// 收款金额，单位：分
        /// </summary>
		public long realAmount { get; set; }

            /// <summary>
        /// 订单折扣金额，单位：分
        /// </summary>
		public long rebateAmount { get; set; }

	}
}
