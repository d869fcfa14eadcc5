/*
 * Result of blocking rafts: a success flag with available rafts, dispatcher queue rafts and queue
 * ids whose status changed.
 */
using System.Collections.Generic;

namespace Common.Models;

public class BlockRaftsResponseData : ResponseData
{
    /// <summary>
    /// Key is the class name; assignments are ignored.
    /// </summary>
    public override string Key { get => string.Format("{0}", nameof(BlockRaftsResponseData)); set { } }

    public bool Success { get; set; }

    public IList<AvailableRaft> AvailableRafts { get; set; }

    public IList<DispatcherQueueRaft> DispatcherQueueRafts { get; set; }

    public IList<QueueIdStatus> UpdatedQueueIds { get; set; }
}
