/*
 * Rafter report for a date range and group, with one item per rafter and the tours they took. Each
 * tour has type, position, date, round and raft number. It also holds normal and discount
 * passenger counts for two places, complement counts, bicycle and luggage counts, and flags.
 */
using Common.Models.Groups;

namespace Common.Models.Reports;

public class RafterReportResponse : ResponseData
{
    public override string Key { get => ""; set { } }

    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }
    public GroupResponseData Group { get; set; }

    public IList<RafterReportItem> Items { get; set; }
    public bool ShowOnlyNotFull { get; set; }

}

public class RafterReportItem
{
    public int Id { get; set; }
    public string Number { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }

    public IList<ReportRafterTour> Tours { get; set; }
}

public class ReportRafterTour
{
    public string Type { get; set; }
    public string Position { get; set; }
    public DateTime Date { get; set; }
    public int Round { get; set; }
    public int NormalSzczawnica { get; set; }
    public int DiscountSzczawnica { get; set; }

    public int NormalKroscienko { get; set; }
    public int DiscountKroscienko { get; set; }

    public int BicycleCount { get; set; }
    public int LuggageCount { get; set; }

    public bool IsFull { get; set; }
    public bool Nizne { get; set; }

    /// <summary>
    /// The four Complement fields below repeat the normal and discount split for each place,
    /// alongside the IsComplement flag.
    /// </summary>
    public bool IsComplement { get; set; }
    public int RaftNumber { get; set; }
    public int ComplementSzczawnicaNormal { get; set; }
    public int ComplementSzczawnicaDiscount { get; set; }

    public int ComplementKroscienkoNormal { get; set; }
    public int ComplementKroscienkoDiscount { get; set; }

    /// <summary>
    /// Overdue and Zus are separate flags on each tour.
    /// </summary>
    public bool Overdue { get; set; }
    public bool Zus { get; set; }
}
