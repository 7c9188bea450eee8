/*
 * An empty enum that tags script pathingtype values with JassType "Hpathingtype;".
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hpathingtype;")]
public enum JassPathingType
{
}
