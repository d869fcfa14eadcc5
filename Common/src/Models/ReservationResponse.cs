/*
 * Reservation response; empty construction fails, given reservation data succeeds.
 */
namespace Common.Models;

public class ReservationResponse : Response
{
    public ReservationResponse()
    {
        IsSuccess = false;
    }

    public ReservationResponse(ReservationResponseData resp)
    {
        Data = resp;
        IsSuccess = true;
    }
}
