/*
 * List of cash desks under one fixed key for the whole list.
 */
using System.Collections.Generic;

namespace Common.Models;

public class CashListResponse : ResponseData
{
    public override string Key { get => "CashList"; set { } }
    public IList<CashResponse> CashList { get; set; }
}
