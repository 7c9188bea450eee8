/*
 * An empty enum that tags script itemtype values with JassType "Hitemtype;".
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hitemtype;")]
public enum JassItemType
{
}
