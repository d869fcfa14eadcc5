/*
 * Rafter list response keyed by its type name. Rafters is null until assigned, while the public
 * NotExistingRaftersInWyzne field starts as an empty list.
 */
using System.Collections.Generic;
using Common.Models;

namespace CommonModels.Models.Salary
{
    public class RafterListToSalaryListFromNizneResponseData: ResponseData
    {
        public override string Key
        {
            get => nameof(RafterListToSalaryListFromNizneResponseData);
            set { }
        }
        public IList<Common.Models.Salary.RafterListToSalary> Rafters { get; set; }
        public IList<string> NotExistingRaftersInWyzne = new List<string>();
    }
}
