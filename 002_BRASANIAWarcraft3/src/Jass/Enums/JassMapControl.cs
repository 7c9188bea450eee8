/*
 * Six player control kinds, numbered explicitly from User 0 to None 5.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hmapcontrol;")]
public enum JassMapControl
{
    User = 0,
    Computer = 1,
    Rescuable = 2,
    Neutral = 3,
    Creep = 4,
    None = 5,
}
