/*
 * Four per-player game outcomes with implicit values, Victory 0 through Neutral 3.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hplayergameresult;")]
public enum JassPlayerGameResult
{
    Victory,
    Defeat,
    Tie,
    Neutral,
}
