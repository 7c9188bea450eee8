/*
 * Four unit states numbered explicitly, Life 0, MaxLife 1, Mana 2 and MaxMana 3.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hunitstate;")]
public enum JassUnitState
{
    Life = 0,
    MaxLife = 1,
    Mana = 2,
    MaxMana = 3,
}
