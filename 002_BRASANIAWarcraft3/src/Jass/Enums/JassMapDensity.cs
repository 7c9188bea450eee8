/*
 * Four map densities with implicit values, None 0 through Heavy 3.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hmapdensity;")]
public enum JassMapDensity
{
    None,
    Light,
    Medium,
    Heavy,
}
