/*
 * Target classification bit flags with one member for each of the 32 bits; None takes 0x1 instead
 * of 0, so a zero mask matches no named member, and four bits keep only hex names.
 */
using System;

namespace BRASANIA.Warcraft3;

[Flags]
public enum Targets : uint
{
    None = 0x1,
    Ground = 0x2,
    Air = 0x4,
    Structure = 0x8,
    Ward = 0x10,
    Item = 0x20,
    Tree = 0x40,
    Wall = 0x80,
    Debris = 0x100,
    Decoration = 0x200,
    Bridge = 0x400,
    _800 = 0x800,
    Self = 0x1000,
    Player = 0x2000,
    Allied = 0x4000,
    Neutral = 0x8000,
    Enemy = 0x10000,
    _20000 = 0x20000,
    _40000 = 0x40000,
    _80000 = 0x80000,
    Vulnerable = 0x100000,
    Invulnerable = 0x200000,
    Hero = 0x400000,
    NonHero = 0x800000,
    Alive = 0x1000000,
    Dead = 0x2000000,
    Organic = 0x4000000,
    Mechanical = 0x8000000,
    NonSuicidal = 0x10000000,
    Suicidal = 0x20000000,
    NonAncient = 0x40000000,
    /// <summary>
    /// Bit 31 is why the base type is uint, because 0x80000000 does not fit in an int.
    /// </summary>
    Ancient = 0x80000000,
}
