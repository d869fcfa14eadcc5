/*
 * Serializable enum with codes 1 and 2; zero matches no member.
 */
using System;

namespace Common.Models.Queue;

using System;

[Serializable]
public enum ActiveOverdueDateTypeSearch
{
    DateAbsence = 1,
    ValidTo = 2
}
