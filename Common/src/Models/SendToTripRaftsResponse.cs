/*
 * Send-to-trip response; empty construction fails, given data is stored and succeeds.
 */
namespace Common.Models;

public class SendToTripRaftsResponse : Response
{
    public SendToTripRaftsResponse()
    {
        IsSuccess = false;
    }

    public SendToTripRaftsResponse(SendToTripRaftsResponseData resp)
    {
        Data = resp;
        IsSuccess = true;
    }
}
