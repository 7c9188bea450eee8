using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

/// <summary>
/// An empty enum that tags script unitevent values with JassType "Hunitevent;".
/// </summary>
[Serializable]
[JassType("Hunitevent;")]
public enum JassUnitEvent
{
}
