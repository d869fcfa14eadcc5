/*
 * Returns the numeric Id of an added salary item, which is also its Key; setting Key does nothing.
 */
namespace Common.Models.Salary
{
    public class AddRafterSalaryItemResponseData : ResponseData
    {
        public override string Key
        {
            get
            {
                return Id.ToString();
            }
            set
            {

            }
        }
        public long Id { get; set; }
    }
}
