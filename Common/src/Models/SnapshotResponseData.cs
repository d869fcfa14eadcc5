/*
 * Enumerable list of available rafts under the fixed key RaftList.
 */
using System.Collections;
using System.Collections.Generic;

namespace Common.Models;

public class SnapshotResponseData : ResponseData, IEnumerable<AvailableRaft>
{
    private IList<AvailableRaft> m_list;

    public SnapshotResponseData(IList<AvailableRaft> list)
    {
        // Null becomes an empty list, so enumerating yields nothing instead of failing.
        if (list is null)
        {
            m_list = new List<AvailableRaft>();
        }
        else
        {
            // Kept by reference, so changes to the caller's list show through.
            m_list = list;
        }
    }

    public override string Key
    {
        get { return "RaftList"; }
        set { }
    }

    public IEnumerator<AvailableRaft> GetEnumerator()
    {
        return m_list.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}
