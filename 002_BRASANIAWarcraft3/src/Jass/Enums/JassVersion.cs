/*
 * Two version values, numbered explicitly 0 and 1.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hversion;")]
public enum JassVersion
{
    ReignOfChaos = 0,
    FrozenThrone = 1,
}
