/*
 * Response for cancelling by place index; empty construction fails, given data is stored and
 * succeeds.
 */
namespace Common.Models;

public class CancelReservationByPlacesIndexResponse : Response
{
    public CancelReservationByPlacesIndexResponse()
    {
        IsSuccess = false;
    }

    public CancelReservationByPlacesIndexResponse(CancelReservationByPlacesIndexResponseData resp)
    {
        Data = resp;
        IsSuccess = true;
    }
}
