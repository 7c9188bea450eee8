/*
 * Four placement modes with implicit values, Random 0 through TeamsTogether 3.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hplacement;")]
public enum JassPlacement
{
    Random,
    Fixed,
    UseMapSettings,
    TeamsTogether,
}
