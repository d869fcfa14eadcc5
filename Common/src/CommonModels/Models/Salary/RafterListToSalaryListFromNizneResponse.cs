/*
 * Extends the base salary list response with a public list field, initially empty, that names
 * rafters not found in Wyzne.
 */
using System.Collections.Generic;

namespace CommonModels.Models.Salary
{
    public class RafterListToSalaryListFromNizneResponse: Common.Models.Salary.RafterListToSalaryListResponseData
    {
        public IList<string> NotExistingRaftersInWyzne = new List<string>();
    }
}
