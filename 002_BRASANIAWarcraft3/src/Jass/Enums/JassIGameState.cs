/*
 * Two integer game states, DivineIntervention 0 and Disconnected 1.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Higamestate;")]
public enum JassIGameState
{
    DivineIntervention = 0,
    Disconnected = 1,
}
