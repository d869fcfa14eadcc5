/*
 * Payload-free success marker under the fixed key SUCCESS.
 */
namespace Common.Models;

public class SuccessResponse : ResponseData
{
    public override string Key
    {
        get { return "SUCCESS"; }
        set { }
    }
}
