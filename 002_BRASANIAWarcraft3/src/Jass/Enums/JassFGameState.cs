using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hfgamestate;")]
public enum JassFGameState
{
    /// <summary>
    /// Float game state; value 0 is the only one known.
    /// </summary>
    TimeOfDay = 0,
}
