/*
 * Signals that a queue must be reloaded for a given status, optionally for one person.
 */
using System;
using Common.Models;

namespace Common
{
    public class QueueReloadRequired : ResponseData, IComparable<QueueReloadRequired>
    {
        public QueueReloadRequired(int queueId, QueueStatus status)
        {
            QueueId = queueId;
            Status = status;
        }
        
        public QueueReloadRequired(int queueId, QueueStatus status, int personId)
        {
            QueueId = queueId;
            PersonId = personId;
            Status = status;
        }

        public override string Key
        {
            // A null PersonId prints as nothing, so queue 5 with no person gives "5-{Status}-".
            // That key differs from the key of a notice that names a person.
            get => $"{QueueId}-{Status}-{PersonId}";
            set { }
        }

        public int QueueId { get; set; }
        public int? PersonId { get; set; }
        public QueueStatus Status { get; set; }
        
        /// <summary>
        /// Compares QueueId only, so two notices for one queue with different statuses compare as
        /// equal.
        /// </summary>
        public int CompareTo(QueueReloadRequired other)
        {
            return QueueId.CompareTo(other.QueueId);
        }

        public override string ToString()
        {
            return $"Wymagane odświeżenie kolejki Id:{QueueId}, STatus: {Status}, PeId:{PersonId}.";
        }
    }
}
