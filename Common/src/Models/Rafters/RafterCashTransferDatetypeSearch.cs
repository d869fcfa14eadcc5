/*
 * Explicit codes are Created 1 and Transfer 2; zero matches no member.
 */
using System;

namespace Common.Models.Rafters;

using System;

[Serializable]
public enum RafterCashTransferDatetypeSearch
{
    Created =1,
    Transfer = 2
}
