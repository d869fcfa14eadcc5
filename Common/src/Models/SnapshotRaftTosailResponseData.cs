/*
 * Enumerable list of rafts to sail under the fixed key RaftToSailList.
 */
using System.Collections;
using System.Collections.Generic;

namespace Common.Models;

public class SnapshotRaftTosailResponseData : ResponseData, IEnumerable<RaftToSail>
{
    private IList<RaftToSail> m_list;

    public SnapshotRaftTosailResponseData(IList<RaftToSail> list)
    {
        // A null list is swapped for an empty one, so enumeration just yields nothing.
        if (list is null)
        {
            m_list = new List<RaftToSail>();
        }
        else
        {
            // Stored by reference; later edits to the caller's list show through.
            m_list = list;
        }
    }

    public override string Key
    {
        get { return "RaftToSailList"; }
        set { }
    }

    public IEnumerator<RaftToSail> GetEnumerator()
    {
        return m_list.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}
