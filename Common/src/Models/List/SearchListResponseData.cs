/*
 * Holds one page of results together with the total row count and the paging values used.
 */
namespace Common.Models.List;

public class SearchListResponseData<T> : ResponseData
{
    public long TotalCount { get; set; }
    public int Page { get; set; }
    public int PageSize { get; set; }
    /// <summary>
    /// Key is the same fixed text for every instance, and the empty setter discards any assigned
    /// value.
    /// </summary>
    public override string Key
    {
        get
        {
            return "SearchListResponse";
        }

        set
        {
        }
    }
    public IList<T> Results { get; set; }
}
