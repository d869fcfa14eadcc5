/*
 * Serializable request naming one queued raft and the place numbers to cancel on it.
 */
using System;
using System.Collections.Generic;

namespace Common.Models;

[Serializable]
public class CancelReservationByPlaceRequest
{
    public long QueueRaftId { get; set; }
    public IList<short> Places { get; set; }
}
