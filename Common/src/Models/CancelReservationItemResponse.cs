/*
 * Response for cancelling reservation items; no data means failure, given data means success.
 */
namespace Common.Models;

public class CancelReservationItemResponse : Response
{
    public CancelReservationItemResponse()
    {
        IsSuccess = false;
    }

    public CancelReservationItemResponse(CancelReservationItemResponseData resp)
    {
        Data = resp;
        IsSuccess = true;
    }
}
