/*
 * Six comparison operators with implicit values, LessThan 0 through NotEqual 5.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hlimitop;")]
public enum JassLimitOp
{
    LessThan,
    LessThanOrEqual,
    Equal,
    GreaterThanOrEqual,
    GreaterThan,
    NotEqual,
}
