/*
 * Wraps a list of active cash desks as response data under one fixed key, and enumerating the
 * object walks that list directly.
 */
using System.Collections;
using System.Collections.Generic;

namespace Common.Models;

public class ActiveCashDeskResponseSnapshotData : ResponseData, IEnumerable<ActiveCashDesk>
{
    private IList<ActiveCashDesk> m_list;

    public ActiveCashDeskResponseSnapshotData(IList<ActiveCashDesk> list)
    {
        // Null becomes an empty list, so enumeration yields nothing instead of failing.
        if (list is null)
        {
            m_list = new List<ActiveCashDesk>();
        }
        else
        {
            // Kept by reference, so later changes to the caller's list show up here.
            m_list = list;
        }
    }

    public override string Key
    {
        get { return "ActiveCashDeskList"; }
        set { }
    }

    public IEnumerator<ActiveCashDesk> GetEnumerator()
    {
        return m_list.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}
