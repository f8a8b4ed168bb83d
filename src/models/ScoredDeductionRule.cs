/*
 * Pairs a points count with the cash it offsets, giving the exchange ratio as two integers.
 */
using Newtonsoft.Json;
namespace JalviNo.eShop.CloudVIpService.models
{
	/// <summary>
	/// 现金抵积分比例
	/// </summary>
	public class ScoredDeductionRule
		{
            public int DeductionScore { get; set; }          //抵扣积分
            public int DeductionValue { get; set; }          //抵扣金额，单位分
	}
}
