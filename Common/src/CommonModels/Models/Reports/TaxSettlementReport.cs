/*
 * Holds the results of the tax settlement reports. One response lists rafters with a row per
 * month; the other lists one total row per rafter over a date range. Both responses have an empty
 * Key whose setter discards values. Both row types expose TotalWithPrev, a sum computed on each
 * read from PrevTotal and Total.
 */
using System;
using System.Collections.Generic;
using Common.Models;
using Common.Models.Groups;

namespace CommonModels.Models.Reports
{
    public class TaxRafterSettlementByMonthReportResponse : ResponseData
    {
        public override string Key
        {
            get => "";
            set { }
        }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public GroupResponseData Group { get; set; }
        public IList<TaxRafterSettlement> Rafters { get; set; }
        public TaxRafterItem Rafter { get; set; }
    }

    public class TaxRafterSettlement
    {
        public TaxRafterItem Rafter { get; set; }
        /// <summary>
        /// Months starts as an empty list, so months can be appended to a new settlement without a
        /// null check.
        /// </summary>
        public IList<TaxRafterSettlemenMonthItem> Months { get; set; } = new List<TaxRafterSettlemenMonthItem>();
    }

    public class TaxRafterSettlemenMonthItem
    {
        public int Month { get; set; }
        public decimal ZUS { get; set; }
        public decimal US { get; set; }
        public decimal DepositZUS { get; set; }
        public decimal DepositUS { get; set; }
        public decimal DepositOther { get; set; }
        public decimal Withdrawal { get; set; }
        public decimal BankTransferZUS { get; set; }
        public decimal BankTransferUS { get; set; }
        public decimal Insurance { get; set; }
        public decimal Total { get; set; }
        public decimal PrevTotal { get; set; }
        public decimal OtherOutOfCheck { get; set; }

        /// <summary>
        /// Computed on each read and never stored: PrevTotal 150.00 and Total -20.00 give 130.00.
        /// </summary>
        public decimal TotalWithPrev => PrevTotal + Total;
    }

    public class TaxRafterSettlementReportResponse : ResponseData
    {
        public override string Key
        {
            get => "";
            set { }
        }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public GroupResponseData Group { get; set; }
        /// <summary>
        /// Items is not initialized and stays null until assigned, unlike Months above.
        /// </summary>
        public IList<TaxRafterSettlementItem> Items { get; set; }
        public TaxRafterItem Rafter { get; set; }
    }

    public class TaxRafterSettlementItem
    {
        public TaxRafterItem Rafter { get; set; }
        public decimal ZUS { get; set; }
        public decimal US { get; set; }
        public decimal DepositZUS { get; set; }
        public decimal DepositUS { get; set; }
        public decimal DepositOther { get; set; }
        public decimal Withdrawal { get; set; }
        public decimal BankTransferZUS { get; set; }
        public decimal BankTransferUS { get; set; }
        public decimal Total { get; set; }
        public decimal PrevTotal { get; set; }

        public decimal TotalWithPrev => PrevTotal + Total;
    }

    /// <summary>
    /// Identifies a rafter in report rows. Number is a string, separate from the numeric Id.
    /// </summary>
    public class TaxRafterItem
    {
        public int Id { get; set; }
        public string Number { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
