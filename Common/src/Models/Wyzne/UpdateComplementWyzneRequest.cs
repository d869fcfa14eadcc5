/*
 * Request to update place counts on a queued raft: normal and discount counts for Szczawnica and
 * Kroscienko, plus luggage and bicycle counts.
 */
using System;

namespace Common.Models.Wyzne
{
    [Serializable]
    public class UpdateComplementWyzneRequest
    {
        /// <summary>
        /// Leaves every value at zero.
        /// </summary>
        public UpdateComplementWyzneRequest()
        {

        }

        /// <summary>
        /// wyzneId goes to QueueRaftId and id goes to Id; SzN, SzU, KN and KU fill the Szczawnica
        /// and Kroscienko normal and discount counts in that order.
        /// </summary>
        public UpdateComplementWyzneRequest(long id, long wyzneId, int SzN, int SzU, int KN, int KU, int lagguage, int bicycle)
        {
            QueueRaftId = wyzneId;
            Id = id;
            SzczawnicaNormal = SzN;
            SzczawnicaDiscount = SzU;
            KroscienkoNormal = KN;
            KroscienkoDiscount = KU;
            Bicycle = bicycle;
            Lagguage = lagguage;
        }

        /// <summary>
        /// id Wyzne
        /// </summary>
        public long QueueRaftId { get; set; }

        /// <summary>
        /// id zewnętrzny 
        /// </summary>
        public long Id { get; set; }
        public int SzczawnicaNormal { get; set; }
        public int SzczawnicaDiscount { get; set; }
        public int KroscienkoNormal { get; set; }
        public int KroscienkoDiscount { get; set; }
        public int Lagguage { get; set; }
        public int Bicycle { get; set; }
    }
}
