/*
 * Four game difficulty levels, numbered explicitly from Easy 0 to Insane 3.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hgamedifficulty;")]
public enum JassGameDifficulty
{
    Easy = 0,
    Normal = 1,
    Hard = 2,
    Insane = 3,
}
