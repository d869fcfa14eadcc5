/*
 * Result of sending rafts on a trip: success flag, the rafts sent with their products, plus
 * available, to-sail and dispatcher queue lists and queue ids whose status changed.
 */
using System.Collections.Generic;
using CommonModels;

namespace Common.Models;

public class SendToTripRaftsResponseData : ResponseData
{
    public override string Key { get => string.Format("{0}", "SendToTripRaftsResponseData"); set { } }

    public bool Success { get; set; }

    public IList<RaftToTrip> Rafts { get; set; }

    public IList<AvailableRaft> AvailableRafts { get; set; }

    public IList<RaftToSail> RaftsToSail { get; set; }

    public IList<DispatcherQueueRaft> DispatcherQueueRafts { get; set; }

    public IList<QueueIdStatus> UpdatedQueueIds { get; set; }
}

/// <summary>
/// A raft on a trip: its number, id, UID, two rafter numbers and the products aboard.
/// </summary>
public class RaftToTrip
{
    public int RaftNumber { get; set; }
    public long Id { get; set; }
    public string UID { get; set; }
    public string RafterPlusNumber { get; set; }
    public string RafterMinusNumber { get; set; }
    public IList<ProductOnRaft> Products { get; set; }
}

/// <summary>
/// Product count on a trip raft, split by code, direction, grouping, discount and place type.
/// </summary>
public class ProductOnRaft
{
    public string ProductCode { get; set; }
    public string Direction { get; set; }
    public bool IsGrouped { get; set; }
    public DiscountType DiscountType { get; set; }
    public int Count { get; set; }
    public RaftPlaceType PlaceType { get; set; }
}
