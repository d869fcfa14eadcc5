using System;
using System.Collections.Generic;

namespace Common.Models.Transaction
{
    /// <summary>
    /// Atrybuty dla metody POST Transaction - elementy "ReservationItem" zawarte w obiekcie "transactions" 
    /// </summary>
    [Serializable]
    public class ReservationItemRequest
    {
        /// <summary>
        /// Identyfikator tranzakcji do połączenia (id dostarczane przez Room)
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Places reserved under this item; the same QueueRaftId repeats for each seat on one raft.
        /// </summary>
        public IList<ReservationPlaceReuest> ReservedPlaces { get; set; }
    }

    /// <summary>
    /// Each place is identified by its raft queue entry together with its index, so a duplicate
    /// pair refers to the same seat twice.
    /// </summary>
    [Serializable]
    public class ReservationPlaceReuest
    {
        /// <summary>
        /// Id pozycji kolejki tratw
        /// </summary>
        public long QueueRaftId { get; set; }
        /// <summary>
        /// Index numer miedjsca 0-5
        /// </summary>
        public short PlaceIndex { get; set; }
        /// <summary>
        /// Numer uprawnienia MT7
        /// </summary>
        public long? Mt7PermissionTicketId { get; set; }
        /// <summary>
        /// Typ miejsca(normalny, zniżkowy, bezpłątny pasażerowie)
        /// </summary>
        public RaftPlaceType PlaceType { get; set; }
    }
}
