namespace Common.Models.SellerOrders;

/// <summary>
/// klasa używana do pobierania listy faktur (zawiera minimanlny zakres danych aby uniknąć problemów z wydajnościa)
/// </summary>
public class InvoiceBaseData
{
    /// <summary>
    /// wewnętrzny Id faktury
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// Numer faktury
    /// </summary>
    public string Number { get; set; }
}
