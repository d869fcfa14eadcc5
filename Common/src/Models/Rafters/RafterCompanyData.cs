namespace Common.Models.Rafters
{
    /// <summary>
    /// The rafter carried by cash transfers.
    /// </summary>
    public class RafterCompanyData
    {
    }
}
