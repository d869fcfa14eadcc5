/*
 * Summary row for one online entry: identifier, creation time, person name, amount and an optional
 * cancel flag.
 */
using System;

namespace Common.Models.Online
{
    public class OnlineListItemResponseData: ResponseData
    {
        /// <summary>
        /// Key is Id as text, so an Id of 42 gives "42". Setting Key has no effect.
        /// </summary>
        public override string Key
        {
            get
            {
                return Id.ToString();
            }
            set
            {}
        }

        public long Id { get; set; }

        public DateTime CreatedAt { get; set; }

        public string PersonFullName { get; set; }

        public decimal Amount { get; set; }

        public bool? IsCanceled { get; set; }
    }
}
