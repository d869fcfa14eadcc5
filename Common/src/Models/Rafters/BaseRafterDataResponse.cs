namespace Common.Models.Rafters
{
    /// <summary>
    /// The rafter carried by income statements and bank transfers.
    /// </summary>
    public class BaseRafterDataResponse
    {
    }
}
