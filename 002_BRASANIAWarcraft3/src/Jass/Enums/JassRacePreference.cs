/*
 * Race preference bit flags from Human 1 to UserSelectable 64; All ORs these seven bits together,
 * giving 127.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[Flags]
[JassType("Hracepreference;")]
public enum JassRacePreference
{
    None = 0,
    Human = (1 << 0),
    Orc = (1 << 1),
    NightElf = (1 << 2),
    Undead = (1 << 3),
    Demon = (1 << 4),
    Random = (1 << 5),
    UserSelectable = (1 << 6),
    All = Human | Orc | NightElf | Undead | Demon | Random | UserSelectable,
}
