/*
 * Declares an empty public class with no members.
 */
using Newtonsoft.Json;

namespace JalviNo.eShop.CloudVIpService
{
    public class BaseDTO
    {
    }
}
