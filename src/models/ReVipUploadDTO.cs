/*
 * Pairs a card number with a message and extends no base response.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class ReVipUploadDTO
    {
        public string cardNo { get; set; }
        public string wrongMsg { get; set; }
    }
}
