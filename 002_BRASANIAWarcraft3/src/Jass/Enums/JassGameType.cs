/*
 * Game type bit flags, one bit each from Melee 1 to FourTeamPlay 128, with None as 0; for example,
 * Melee | OneOnOne gives 1 + 16 = 17.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[Flags]
[JassType("Hgametype;")]
public enum JassGameType
{
    None = 0,
    Melee = (1 << 0),
    FreeForAll = (1 << 1),
    UseMapSettings = (1 << 2),
    Blizzard = (1 << 3),
    OneOnOne = (1 << 4),
    TwoTeamPlay = (1 << 5),
    ThreeTeamPlay = (1 << 6),
    FourTeamPlay = (1 << 7),
}
