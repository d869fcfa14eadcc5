/*
 * Serializable search request that inherits List.SearchBaseRequest and adds no members.
 */
using System;

namespace Common.Models.RafterPricelist
{
    [Serializable]
    public class RafterPricelistSearchRequest : List.SearchBaseRequest
    {
    }
}
