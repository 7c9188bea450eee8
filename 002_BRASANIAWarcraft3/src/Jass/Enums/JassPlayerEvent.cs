using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hplayerevent;")]
public enum JassPlayerEvent
{
    /// <summary>
    /// The values of common.j's ConvertPlayerEvent, which the custom player event ids of the native
    /// sets (308 and up) continue; Events numbers these three 269 to 271 instead.
    /// </summary>
    MOUSE_DOWN = 305,
    MOUSE_UP = 306,
    MOUSE_MOVE = 307,
}
