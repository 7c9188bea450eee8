/*
 * Names the three AI difficulty levels, numbered explicitly 0 to 2.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Haidifficulty;")]
public enum JassAiDifficulty
{
    Newbie = 0,
    Normal = 1,
    Insane = 2,
}
