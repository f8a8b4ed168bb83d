/*
 * Declares an empty data-access class with no members; CloudVIpBll holds one instance.
 */
namespace JalviNo.eShop.CloudVIpService.dal
{
    public class CloudVIpDal
    {
    }
}
