/*
 * An empty enum that tags script effecttype values with JassType "Heffecttype;".
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Heffecttype;")]
public enum JassEffectType
{
}
