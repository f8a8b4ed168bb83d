/*
 * Holds one address as a flat set of string properties with no logic. Province, city and district
 * each carry a separate code and name that are set independently.
 */
namespace JalviNo.eShop.CloudVIpService.models
{
    public class AddressBase
    {
        public string category { get; set; }

        public string cityCode { get; set; }

        public string cityName { get; set; }

        /// <summary>
        /// defaultFlag is a string rather than a bool, so this type enforces no allowed values.
        /// </summary>
        public string defaultFlag { get; set; }

        public string detail { get; set; }

        public string districtCode { get; set; }

        public string districtName { get; set; }

        public string id { get; set; }

        public string memberId { get; set; }

        public string merchantId { get; set; }

        public string postcode { get; set; }

        public string provinceCode { get; set; }

        public string provinceName { get; set; }

        public string remark { get; set; }

        public string telephone { get; set; }

    }
}
