
/*
 * Extends CVBaseReponse with dataInfo, which carries the combined member record.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class ReVipCompleteInfoDTO : CVBaseReponse
    {
        public VipCompleteInfo dataInfo { get; set; }

    }
}
