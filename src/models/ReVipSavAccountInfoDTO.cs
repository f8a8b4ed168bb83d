/*
 * Response extending CVBaseReponse that carries one FinanceAccount in dataInfo.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class ReVipSavAccountInfoDTO : CVBaseReponse
    {
        public FinanceAccount dataInfo { get; set; }
    }
}
