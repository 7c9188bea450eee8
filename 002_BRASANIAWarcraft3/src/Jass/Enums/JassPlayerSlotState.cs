/*
 * Three slot states with implicit values, Empty 0, Playing 1 and Left 2.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hplayerslotstate;")]
public enum JassPlayerSlotState
{
    Empty,
    Playing,
    Left,
}
