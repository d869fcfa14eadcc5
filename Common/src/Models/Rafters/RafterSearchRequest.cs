/*
 * Serializable search request that adds a SearchText string to List.SearchBaseRequest.
 */
using System;

namespace Common.Models.Rafters
{
    [Serializable]
    public class RafterSearchRequest : List.SearchBaseRequest
    {
        public string SearchText { get; set; }
    }
}
