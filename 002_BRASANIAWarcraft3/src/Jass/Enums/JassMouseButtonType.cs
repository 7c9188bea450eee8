using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hmousebuttontype;")]
public enum JassMouseButtonType
{
    /// <summary>
    /// Bit values rather than ordinals, though the type is not marked Flags.
    /// </summary>
    Left = (1 << 0),
    Middle = (1 << 1),
    Right = (1 << 2),
}
