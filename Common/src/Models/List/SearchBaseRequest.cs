/*
 * Paging fields that the search requests inherit: which page to return and how many rows each page
 * holds.
 */
namespace Common.Models.List
{
    [Serializable]
    public class SearchBaseRequest
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
    }
}
