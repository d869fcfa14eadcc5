/*
 * Serializable request for a salary pricelist: a validity window, a description and a list of
 * RafterSalaryPricelistExperiencePeriod rows, each holding decimal rates for one experience band.
 */
using System;
using System.Collections.Generic;

namespace Common.Models.RafterPricelist
{
    [Serializable]
    public class AddRafterSalaryPricelistRequest
    {
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public string Desc { get; set; }

        /// <summary>
        /// Nothing in this type validates the list, so null, empty or duplicate entries pass
        /// through as sent.
        /// </summary>
        public IList<RafterSalaryPricelistExperiencePeriod> ExperiencePeriodRequests { get; set; }
    }

    [Serializable]
    public class RafterSalaryPricelistExperiencePeriod
    {
        public int Id { get; set; }

        public decimal WyzneFull { get; set; }
        public decimal WyzneNormal { get; set; }
        public decimal WyzneDiscount { get; set; }

        public decimal WyzneNormalKroscienko { get; set; }
        public decimal WyzneDiscountKroscienko { get; set; }

        public decimal NizneFull { get; set; }
        public decimal NizneNormal { get; set; }
        public decimal NizneDiscount { get; set; }

        public decimal NizneNormalKroscienko { get; set; }
        public decimal NizneDiscountKroscienko { get; set; }

        public decimal Translator { get; set; }
        public decimal Bicycle { get; set; }
        public decimal Luggage { get; set; }
        public decimal Landing { get; set; }
        public decimal Discount { get; set; }

        /// <summary>
        /// These are short values, from -32768 to 32767, and the type does not require
        /// ExperienceFrom to be less than or equal to ExperienceTo.
        /// </summary>
        public short ExperienceFrom { get; set; }
        public short ExperienceTo { get; set; }

        public decimal WyzneMasterPrice { get; set; }
        public decimal NizneMasterPrice { get; set; }      

        /// <summary>
        /// Unlike the short Experience bounds, these bounds are decimals, so fractional values are
        /// allowed.
        /// </summary>
        public decimal AveragedFrom { get; set; }
        public decimal AveragedTo { get; set; }
        public decimal WyzneAveraged { get; set; }
        public decimal NizneAveraged { get; set; }

    }

}
