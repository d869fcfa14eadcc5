/*
 * Snapshot response; empty construction fails, given snapshot data succeeds.
 */
namespace Common.Models;

public class SnapshotResponse : Response
{
    public SnapshotResponse()
    {
        IsSuccess = false;
    }

    public SnapshotResponse(SnapshotResponseData resp)
    {
        Data = resp;
        IsSuccess = true;
    }
}
