using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hfgamestate;")]
public enum JassFGameState
{
    /// <summary>
    /// Float game state; value 2 is the only one known.
    /// </summary>
    TimeOfDay = 2,
}
