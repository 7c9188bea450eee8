/*
 * Five game speeds with implicit values, Slowest 0 through Fastest 4.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hgamespeed;")]
public enum JassGameSpeed
{
    Slowest,
    Slow,
    Normal,
    Fast,
    Fastest,
}
