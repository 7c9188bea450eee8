using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hmousebuttontype;")]
public enum JassMouseButtonType
{
    /// <summary>
    /// The values of common.j's ConvertMouseButtonType: left 1, middle 2, right 3.
    /// </summary>
    MOUSE_BUTTON_TYPE_LEFT = (1 << 0),
    MOUSE_BUTTON_TYPE_MIDDLE = (1 << 1),
    MOUSE_BUTTON_TYPE_RIGHT = 3,
}
