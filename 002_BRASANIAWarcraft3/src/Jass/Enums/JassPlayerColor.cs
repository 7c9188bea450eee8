/*
 * An empty enum that tags script playercolor values with JassType "Hplayercolor;".
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hplayercolor;")]
public enum JassPlayerColor
{
}
