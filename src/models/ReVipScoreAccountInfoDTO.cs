/*
 * Response extending CVBaseReponse that carries one ScoredAccount in dataInfo.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class ReVipScoreAccountInfoDTO : CVBaseReponse
    {
        public ScoredAccount dataInfo { get; set; }
    }
}
