using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

/// <summary>
/// An empty enum that tags script playerunitevent values with JassType "Hplayerunitevent;".
/// </summary>
[Serializable]
[JassType("Hplayerunitevent;")]
public enum JassPlayerUnitEvent
{
}
