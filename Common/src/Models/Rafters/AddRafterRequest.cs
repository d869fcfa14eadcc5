/*
 * Serializable base request that AddRafterExtendedRequest inherits. GroupId is the only nullable
 * field; the flags default to false and ZusCount defaults to 0.
 */
using System;

namespace Common.Models.Rafters
{
    [Serializable]
    public class AddRafterRequest
    {

        public string Number { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int? GroupId { get; set; }
        public bool IsHelper { get; set; }
        public bool IsActive { get; set; }
        public bool ZUS { get; set; }

        public bool IsMaster { get; set; }
        public bool Vat { get; set; }
        public int ZusCount { get; set; }
    }
}
