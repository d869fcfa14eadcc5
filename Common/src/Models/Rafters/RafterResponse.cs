/*
 * Base rafter response that RafterAndQueueResponse and RafterExtendedResponse extend. Key comes
 * from Id, so Id 15 gives "15", and assigning Key is ignored; ZusCountSailed does not appear in
 * the add or update requests.
 */
namespace Common.Models.Rafters
{
    public class RafterResponse : ResponseData
    {
        public override string Key { get => Id.ToString(); set { } }

        public int Id { get; set; }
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
        public int ZusCountSailed { get; set; }
    }
}
