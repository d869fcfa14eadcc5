/*
 * Payloads order by ordinal comparison of their keys.
 */
using System;

namespace Common.Models;

public abstract class ResponseData : IComparable<ResponseData>
{
    public abstract string Key { get; set; }

    public int CompareTo(ResponseData other)
    {
        // A null other throws when its Key is read.
        return string.Compare(Key, other.Key, StringComparison.Ordinal);
    }
}
