/*
 * Empty construction leaves a failed response without data; passing the active cash desk snapshot
 * stores it and marks success.
 */
namespace Common.Models;

public class ActiveCashDeskResponseSnapshot : Response
{
    public ActiveCashDeskResponseSnapshot()
    {
        IsSuccess = false;
    }

    public ActiveCashDeskResponseSnapshot(ActiveCashDeskResponseSnapshotData resp)
    {
        Data = resp;
        IsSuccess = true;
    }
}
