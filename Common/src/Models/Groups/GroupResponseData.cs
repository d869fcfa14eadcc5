/*
 * Group reply record whose Key is its integer Id as text, e.g. 7 gives "7".
 */
using Common.Models.Rafters;

namespace Common.Models.Groups
{
    public class GroupResponseData : ResponseData
    {
        public override string Key { get { return Id.ToString(); } set { } }
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
