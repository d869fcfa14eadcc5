/*
 * Response record whose Key is built from its numeric Id, with reason, date, round and optional
 * limits.
 */
using System.Collections.Generic;

namespace Common.Models.Queue
{
    public class ActiveRafterOverdueResponseData : ResponseData
    {
        public long Id {get;set;}

        public string Reason {  get; set; }
        public System.DateTime Date {  get; set; }
        public ushort Round { get; set; }
        public System.DateTime? ValidTo {  get; set; }
        public int? MaxCountToIssue { get; set; }
        /// <summary>
        /// Key is Id as text, so Id 42 gives "42"; the setter discards any assigned value.
        /// </summary>
        public override string Key { get => Id.ToString(); set { } }
    }
}
