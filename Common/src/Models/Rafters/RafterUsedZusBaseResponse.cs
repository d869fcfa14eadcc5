/*
 * Response row keyed by its long Id as text, with QueueId, date, a short RoundNumber, RaftNumber
 * and Position text.
 */
using System;

namespace Common.Models.Rafters
{
    public class RafterUsedZusBaseResponse : ResponseData
    {
        public override string Key { get => Id.ToString(); set { } }

        public int QueueId { get; set; }
        public long Id { get; set; }
        public DateTime Date { get; set; }

        public short RoundNumber { get; set; }

        public int RaftNumber { get; set; }
        public string Position { get; set; }
    }
}
