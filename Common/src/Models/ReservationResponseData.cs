/*
 * Reservation result: id, reserved items, available rafts and per-raft product counts.
 */
using System.Collections.Generic;
using CommonModels;

namespace Common.Models;

public class ReservationResponseData : ResponseData
{
    /// <summary>
    /// Key is the reservation id as text, e.g. id 42 gives "42".
    /// </summary>
    public override string Key { get => string.Format("{0}", ReservationId); set { } }

    public long ReservationId { get; set; }

    public IList<ReservationResponseItem> Items { get; set; }

    public IList<AvailableRaft> AvailableRafts { get; set; }

    public IList<ReservationRaft> Rafts { get; set; }
}

/// <summary>
/// One raft in a reservation with its products; its key is its own id as text.
/// </summary>
public class ReservationRaft : ResponseData
{
    public override string Key { get => Id.ToString(); set { } }
    public long Id { get; set; }
    public int RaftId { get; set; }
    public int RaftNumber { get; set; }
    public IList<ReservationRaftProduct> Products { get; set; }
}

/// <summary>
/// Product counted on a reserved raft, with price and discount type.
/// </summary>
public class ReservationRaftProduct
{
    public int Id { get; set; }
    public string Name { get; set; }
    public DiscountType DiscountType { get; set; }
    public string Code { get; set; }
    public decimal Price { get; set; }
    public int Count { get; set; }
}
