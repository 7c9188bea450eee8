using System;

namespace BRASANIA.Warcraft3;

[Flags]
public enum UnitFlags1 : uint
{
    /// <summary>
    /// Bit values follow the game's unit flag word, so unnamed bits in between must be preserved.
    /// </summary>
    Loaded = 0x10,
    Invulnerable = 0x100,
    Exploded = 0x2000,
    Paused = 0x200000,
    Dead = 0x80000000, // Not in the first commit: the stand-in game serves this value.
}
