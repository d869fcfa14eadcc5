namespace Common.Models.SellerOrders;

/// <summary>
/// The transaction of a seller order.
/// </summary>
public class SellerOrderTransaction
{
}
