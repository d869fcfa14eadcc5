/*
 * List of cashiers, carried as one payload under a fixed key.
 */
using System.Collections.Generic;

namespace Common.Models;

public class CashierListResponse : ResponseData
{
    public override string Key { get => "CashierList"; set { } }

    public IList<CashierResponse> CashiersList { get; set; }
}
