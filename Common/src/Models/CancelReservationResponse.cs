/*
 * Cancel-reservation response; empty construction fails, passing the result stores it and
 * succeeds.
 */
namespace Common.Models;

public class CancelReservationResponse : Response
{
    public CancelReservationResponse()
    {
        IsSuccess = false;
    }

    public CancelReservationResponse(CancelReservationResponseData resp)
    {
        Data = resp;
        IsSuccess = true;
    }
}
