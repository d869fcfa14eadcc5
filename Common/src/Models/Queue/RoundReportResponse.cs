/*
 * Report for one round: its date, its number and one row per raft with occupancy and passenger
 * counts. Its Key is built from the Id.
 */
namespace Common.Models.Queue;

public class RoundReportResponse : ResponseData
{
    public override string Key
    {
        get
        {
            // An Id of 7 gives "ROUND_REPORT_7"; assignments are ignored.
            return $"ROUND_REPORT_{Id}";
        }
        set
        { }
    }
    public int Id { get; set; }

    public DateTime Date { get; set; }

    public ushort Round { get; set; }

    public IList<RoundReportItemResponse> Rafts { get; set; }
}

/// <summary>
/// One raft's line in the round report, with rafter ids and counts of normal and discount
/// passengers for each place, plus bicycles and luggage.
/// </summary>
public class RoundReportItemResponse
{
    public int RaftNumber { get; set; }
    public string RaftTypeCode { get; set; }
    public string PlusRafterIdNumber { get; set; }
    public string MinusRafterIdNumber { get; set; }
    public DateTime? Date { get; set; }
    public int SzczawnicaNormal { get; set; }
    public int SzczawnicaDiscount { get; set; }
    public int KroscienkoNormal { get; set; }
    public int KroscienkoDiscount { get; set; }
    /// <summary>
    /// Occupancy is a double, while every count here is an int.
    /// </summary>
    public double Occupancy { get; set; }
    public bool IsFull { get; set; }
    public bool HasComplement { get; set; }
    public int BicycleCount { get; set; }
    public int LuggageCount { get; set; }
}
