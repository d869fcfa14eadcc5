/*
 * Moves reserved places of one type between two queue rafts. Each side is given by a queue raft id
 * and a list of place indexes.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    [Serializable]
    public class MoveReservedPlacesRequest
    {
        public RaftPlaceType PlaceType { get; set; }
        public ReservedItemPlaces Source { get; set; }
        public ReservedItemPlaces Target { get; set; }
    }

    [Serializable]
    public class ReservedItemPlaces
    {
        public long QueueRaftId { get; set; }
        public IList<short> Places { get; set; }
    }
}
