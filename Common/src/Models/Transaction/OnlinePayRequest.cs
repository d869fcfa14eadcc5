namespace Common.Models.Transaction;
/// <summary>
/// atrybuty dla metody POST OnlinePay
/// </summary>
[Serializable]
public class OnlinePayRequest
{
    /// <summary>
    /// Amounts are supplied by the caller; no relation between netto, brutto, VAT and discount is
    /// enforced here.
    /// </summary>
    public decimal PriceNetto { get; set; }
    public decimal PriceBrutto { get; set; }
	/// <summary>
	/// Rabat calkówity
	/// </summary>
	public decimal Discount { get; set; }
	/// <summary>
	/// Wartość Vat calkoita
	/// </summary>
	public decimal VatValue { get; set; }
    public DateTime Date { get; set; }
}
