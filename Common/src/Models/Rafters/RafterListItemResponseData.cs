/*
 * List row for a rafter, keyed by Id as text, so Id 15 gives "15". Unlike RafterResponse, it has a
 * nullable IsHelper, a UsedZusCount counter and a nested GroupResponseData instead of GroupId.
 */
using Common.Models.Groups;

namespace Common.Models.Rafters
{
    public class RafterListItemResponseData : ResponseData
    {
        public override string Key { get => Id.ToString(); set { } }

        public int Id { get; set; }
        public string Number { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }


        public bool? IsHelper { get; set; }
        public bool IsActive { get; set; }

        public bool ZUS { get; set; }
        public int ZusCount { get; set; }
        public int UsedZusCount { get; set; }
        public GroupResponseData Group { get; set; }

    }
}
