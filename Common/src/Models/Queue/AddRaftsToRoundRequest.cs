/*
 * Serializable request with an Id, a QueueId and a list of integer QueueRafts values.
 */
using System;
using System.Collections.Generic;

namespace Common.Models.Queue
{
    [Serializable]
    public class AddRaftsToRoundRequest
    {
        public int Id { get; set; }
        public int QueueId { get; set; }
        public IList<int> QueueRafts { get; set; }
    }
}
