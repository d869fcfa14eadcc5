/*
 * Two string lists from an import, exposed as public fields that start empty. The Key is fixed to
 * the type name.
 */
using System.Collections.Generic;
using Common.Models;

namespace CommonModels.Models.Salary
{
    public class ImportDetailFromNizneResponse: ResponseData
    {
        public override string Key
        {
            get => nameof(ImportDetailFromNizneResponse);
            set { }
        }
        public IList<string> NotExistingRaftersInWyzne = new List<string>();
        public IList<string> AlreadyCalculatedRafterPayouts = new List<string>();
    }
}
