/*
 * Two rarity levels, Frequent 0 and Rare 1, set explicitly.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hraritycontrol;")]
public enum JassRarityControl
{
    Frequent = 0,
    Rare = 1,
}
