/*
 * Extends PageResponse with a List of ScoredOrderInfo as its payload.
 */
using System.Collections.Generic;

namespace JalviNo.eShop.CloudVIpService.models
{
    public class ScoredOrderInfoResultDTO:PageResponse<List<ScoredOrderInfo>>
    {

    }
}
