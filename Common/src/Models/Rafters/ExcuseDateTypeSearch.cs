/*
 * Serializable enum numbered 1 to 4; a zero value matches no member.
 */
using System;

namespace Common.Models.Rafters
{
    using System;

    [Serializable]
    public enum ExcuseDateTypeSearch
    {
        Created = 1,
        DateFrom = 2,
        DateTo = 3,
        ValidTo = 4
    }
}
