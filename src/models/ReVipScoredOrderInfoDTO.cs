/*
 * Response extending CVBaseReponse that carries one ScoredOrderInfo in dataInfo.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class ReVipScoredOrderInfoDTO : CVBaseReponse
    {
        public ScoredOrderInfo dataInfo { get; set; }
    }
}
