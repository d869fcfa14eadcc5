/*
 * Numbered 1 to 4; only Created and ValidTo match ExcuseDateTypeSearch by name and value.
 */
using System;

namespace Common.Models.Rafters;

using System;

[Serializable]
public enum ExcusedDatetypeSearch
{
    Created =1,
    DateAbsence = 2,
    Used = 3,
    ValidTo = 4
}
