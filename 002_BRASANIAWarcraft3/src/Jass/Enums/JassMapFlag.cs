/*
 * Map setup bit flags with None as 0 and one bit per option from bit 0 up to bit 19; bit 6 (value
 * 64) has no member, so FixedColors is 1 << 7, which is 128.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[Flags]
[JassType("Hmapflag;")]
public enum JassMapFlag
{
    None = 0,
    FogHideTerrain = (1 << 0),
    FogMapExplored = (1 << 1),
    FogAlwaysVisible = (1 << 2),
    UseHandicaps = (1 << 3),
    Observers = (1 << 4),
    ObserversOnDeath = (1 << 5),
    FixedColors = (1 << 7),
    LockResourceTrading = (1 << 8),
    ResourceTradingAlliesOnly = (1 << 9),
    LockAllianceChanges = (1 << 10),
    AllianceChangesHidden = (1 << 11),
    Cheats = (1 << 12),
    CheatsHidden = (1 << 13),
    LockSpeed = (1 << 14),
    LockRandomSeed = (1 << 15),
    SharedAdvancedControl = (1 << 16),
    RandomHero = (1 << 17),
    RandomRaces = (1 << 18),
    Reloaded = (1 << 19),
}
