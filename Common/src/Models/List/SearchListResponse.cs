/*
 * Wraps one page of search results in a response. Only the constructor that takes data marks it
 * successful.
 */
namespace Common.Models.List;

public class SearchListResponse<T> : Response
{
    /// <summary>
    /// Leaves Data unset and reports failure.
    /// </summary>
    public SearchListResponse()
    {
        IsSuccess = false;
    }

    public SearchListResponse(SearchListResponseData<T> resp)
    {
        Data = resp;
        IsSuccess = true;
    }
}
