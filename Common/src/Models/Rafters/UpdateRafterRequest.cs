/*
 * Serializable base for rafter updates, identified by Id. Unlike AddRafterRequest it has no Number
 * field, so no number value travels with an update.
 */
using System;

namespace Common.Models.Rafters
{
    [Serializable]
    public class UpdateRafterRequest {
        public int Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int? GroupId { get; set; }
        public bool IsHelper { get; set; }
        public bool IsActive { get; set; }
        public bool ZUS { get; set; }

        public bool Vat { get; set; }
        public int ZusCount { get; set; }

        public bool IsMaster { get; set; }
    }
}
