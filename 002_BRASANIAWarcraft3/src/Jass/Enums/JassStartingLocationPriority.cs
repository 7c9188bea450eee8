/*
 * Three start location priorities with implicit values, Low 0, High 1 and Not 2.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hstartlocprio;")]
public enum JassStartingLocationPriority
{
    Low,
    High,
    Not,
}
