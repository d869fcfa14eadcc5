/*
 * Block-rafts response; empty construction reports failure, given data reports success.
 */
namespace Common.Models;

public class BlockRaftsResponse : Response
{
    public BlockRaftsResponse()
    {
        IsSuccess = false;
    }

    public BlockRaftsResponse(BlockRaftsResponseData resp)
    {
        Data = resp;
        IsSuccess = true;
    }
}
