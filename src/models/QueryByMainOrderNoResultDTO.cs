/*
 * Response extending CloudBaseResponse whose payload is a List of ScoredOrderInfo.
 */
using System.Collections.Generic;

namespace JalviNo.eShop.CloudVIpService.models
{
    public class QueryByMainOrderNoResultDTO : CloudBaseResponse<List<ScoredOrderInfo>>
    {

    }
}
