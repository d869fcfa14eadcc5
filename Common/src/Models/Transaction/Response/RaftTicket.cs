namespace Common.Models.Transaction.Response;

/// <summary>
/// One entry per raft; a document spanning several rafts yields several entries with the same
/// DocumentNumber.
/// </summary>
public class RaftTicket
{
    public string DocumentNumber { get; set; }
    /// <summary>
    /// Numer tratwy
    /// </summary>
    public int RaftNumber { get; set; }
    /// <summary>
    /// Lista pozycji na tratwie
    /// </summary>
    public IList<ProductOnRaft> Products { get; set; }
}
