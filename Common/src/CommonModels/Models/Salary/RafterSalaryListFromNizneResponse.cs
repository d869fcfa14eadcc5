/*
 * Returns per-rafter ride counts from Nizne, one row per rafter number, under a Key fixed to the
 * type name.
 */
using System.Collections.Generic;
using Common.Models;

namespace CommonModels.Models.Salary
{
    public class RafterSalaryListFromNizneResponse : ResponseData
    {
        public override string Key
        {
            get => nameof(RafterSalaryListFromNizneResponse);
            set { }
        }
        /// <summary>
        /// Items starts empty, so an empty result is an empty list rather than null.
        /// </summary>
        public IList<RafterSalaryListItemFromNizne> Items { get; set; } = new List<RafterSalaryListItemFromNizne>();
    }

    public class RafterSalaryListItemFromNizne
    {
        /// <summary>
        /// Each row is identified only by RafterNumber, a string; it carries no numeric id.
        /// </summary>
        public string RafterNumber { get; set; }
        public int NizneFullCount { get; set; }
        public int NizneSzczawnicaNormalCount { get; set; }
        public int NizneSzczawnicaDiscountCount { get; set; }
        public int NizneKroscienkoNormalCount { get; set; }
        public int NizneKroscienkoDiscountCount { get; set; }
        public int BicycleCount { get; set; }
        public int LuggageCount { get; set; }
        public int NizneAveragedCount { get; set; }
    }
}
