/*
 * Describes one queue round with its rafts, rafter absences and seller orders. Seller order items
 * keep their product map as JSON text in ProductMapValue and convert it on each read or write
 * through ProductMap. Key is the Id as text and cannot be set.
 */
namespace Common.Models.Queue;

public class QueueResponseData : ResponseData
{
    public override string Key
    {
        get
        {
            return Id.ToString();
        }
        set
        { }
    }
    public int Id { get; set; }
    public DateTime Date { get; set; }
    public DateTime? StartedAt { get; set; }
    public DateTime? EndedAt { get; set; }
    public ushort Round { get; set; }
    public QueueStatus Status { get; set; }
    public DateTime CreatedAt { get; set; }
    public string Desc { get; set; }
    public int? StartQueueTemplateRaftId { get; set; }
    public int? StartQueueTemplateId { get; set; }
    /// <summary>
    /// Rafts reuse QueueRaftResponseData, so each raft entry also carries its own Key.
    /// </summary>
    public IList<QueueRaftResponseData> Rafts { get; set; }
    public IList<AbsentItem> RafterAbsents { get; set; }
    public IList<QueueSellerOrder> SellerOrders { get; set; }
}

/// <summary>
/// One rafter absence in the round, with optional raft, position, absence type, an optional
/// excused-absence link and the original round date and number.
/// </summary>
public class AbsentItem
{
    public long Id { get; set; }
    public int? RaftId { get; set; }
    public int? RaftNumber { get; set; }
    public int RafterId { get; set; }
    public string RafterNumber { get; set; }
    public bool RafterZus { get; set; }
    public int Position { get; set; }
    public AbsenceType AbsentType { get; set; }
    public bool CantKroscienko { get; set; }
    public long? ExcusedAbsenceId { get; set; }
    public bool? ValidToEndOfSeason { get; set; }
    public bool IsOnlineApplication { get; set; }
    public DateTime? DateRound { get; set; }
    public ushort? RoundNumber { get; set; }
    public bool HasExcuse { get; set; }
    public string OriginalyPartnerNumber { get; set; }
}

/// <summary>
/// A seller order placed for the round, with customer, discount, amount and items.
/// </summary>
public class QueueSellerOrder
{
    public long Id { get; set; }
    public DateTime Date { get; set; }
    public TimeSpan Time { get; set; }
    public SellerOrderStatus Status { get; set; }
    public decimal Discount { get; set; }
    public decimal Amount { get; set; }
    public Customers.CustomerResponseData Customer { get; set; }
    public IList<QueueSellerOrderItem> Items { get; set; }
}

public class QueueSellerOrderItem
{
    /// <summary>
    /// Holds the JSON text behind ProductMap. Its private setter means that, within this class's
    /// code, it is written only through ProductMap.
    /// </summary>
    public string ProductMapValue { get; private set; }
    /// <summary>
    /// Each read deserializes a new list, so changing the returned list does not change
    /// ProductMapValue. To save a change, assign the whole list again.
    /// </summary>
    public IList<string> ProductMap
    {
        get
        {
            // A null, empty or whitespace value reads as null instead of failing to parse.
            if (string.IsNullOrWhiteSpace(ProductMapValue))
            {
                return null;
            }

            return Newtonsoft.Json.JsonConvert.DeserializeObject<IList<string>>(ProductMapValue);
        }
        set
        {
            // A list of "A" and "B" is stored as ["A","B"]. Assigning null stores the text "null",
            // which reads back as null.
            ProductMapValue = Newtonsoft.Json.JsonConvert.SerializeObject(value);
        }
    }
    public string ConsumerName { get; set; }
    public string ProductName { get; set; }
    public int Count { get; set; }
    public decimal Amount { get; set; }
    public long Id { get; set; }
}
