/*
 * Pairs a non-nullable merchant id with a branch number and a free-form parameter string.
 */
using System;

namespace JalviNo.eShop.CloudVIpService.models
{
    public class MchCommonQueryDTO
    {
        public long merchantId { get; set; }
        public String branchNo { get; set; }
        public String paramData { get; set; }
    }
}
