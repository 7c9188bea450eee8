using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hmousebuttontype;")]
public enum JassMouseButtonType
{
    /// <summary>
    /// Bit values rather than ordinals, though the type is not marked Flags.
    /// </summary>
    MOUSE_BUTTON_TYPE_LEFT = (1 << 0),
    MOUSE_BUTTON_TYPE_MIDDLE = (1 << 1),
    MOUSE_BUTTON_TYPE_RIGHT = (1 << 2),
}
