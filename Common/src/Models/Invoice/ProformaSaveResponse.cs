/*
 * Save reply for a proforma: its Id, used as Key, and its Number.
 */
namespace Common.Models.Invoice
{
    public class ProformaSaveResponse : ResponseData
    {
        public override string Key { get { return Id.ToString(); } set { } }
        public long Id { get; set; }
        public string Number { get; set; }
    }
}
