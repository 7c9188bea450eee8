/*
 * An empty enum that tags script damagetype values with JassType "Hdamagetype;".
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hdamagetype;")]
public enum JassDamageType
{
}
