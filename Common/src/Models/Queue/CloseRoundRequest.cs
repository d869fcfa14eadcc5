/*
 * Serializable request types that nest: CloseRoundRequest holds a CloseRoundRaftsFroAbsenceInfo,
 * which lists OverdueRaftQueuePosition items and long ids, and the two ToString overrides flatten
 * that data into text.
 */
using System;
using System.Collections.Generic;

namespace Common.Models.Queue
{
    [Serializable]
    public class CloseRoundRequest
    {
        public int Id { get; set; }
        public long? LastOverdueRafterInList { get; set; }
        public CloseRoundRaftsFroAbsenceInfo RaftsForAbsence { get; set; }
    }
    
    [Serializable]
    public class CloseRoundRaftsFroAbsenceInfo
    {
        public int QueueTemplateId { get; set; }
        public int FromId { get; set; }
        public int ToId { get; set; }
        public IList<OverdueRaftQueuePosition> SetAsOverdueItems { get; set; }
        public IList<long> AbsencesAsExcused { get; set; }
        /// <summary>
        /// Both lists must be non-null, because string.Join throws ArgumentNullException on null.
        /// Items are joined with "," and the overdue items carry no label, e.g. "QueueTemplateId:
        /// 1, FromId: 2, ToId: 3, QueueItemId: 9, IsPlus: True, IsMinus: False, AbsencesAsExcused:
        /// 4,5".
        /// </summary>
        public override string ToString()
        {
            return $"QueueTemplateId: {QueueTemplateId}, FromId: {FromId}, ToId: {ToId}, {string.Join(",", SetAsOverdueItems)}, AbsencesAsExcused: {string.Join(",",AbsencesAsExcused)}";
        }
    }

    [Serializable]
    public class OverdueRaftQueuePosition
    {
        public long QueueItemId { get; set; }
        public bool IsPlus { get; set; }
        public bool IsMinus { get; set; }
        public override string ToString()
        {
            return $"QueueItemId: {QueueItemId}, IsPlus: {IsPlus}, IsMinus: {IsMinus}";
        }

    }
}
