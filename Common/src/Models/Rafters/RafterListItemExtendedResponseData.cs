/*
 * Extends the rafter list row with tax, address, bank and payout data. The address is a single
 * Address string, not the separate street and number fields of RafterExtendedResponse.
 */
namespace Common.Models.Rafters
{
    public class RafterListItemExtendedResponseData : RafterListItemResponseData
    {
        public string Nip { get; set; }
        public string Zip { get; set; }     
        public string City { get; set; }
        public string Address { get; set; }

        public string Account { get; set; }
        public string BankAccount { get; set; }
        public PayoutTypes? PayouMethod { get; set; }

        public short? YearBegan { get; set; }
        public short? YearsOfExperience { get; set; }

    }
}
