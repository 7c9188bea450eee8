using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

/// <summary>
/// An empty enum that tags script unittype values with JassType "Hunittype;".
/// </summary>
[Serializable]
[JassType("Hunittype;")]
public enum JassUnitType
{
}
