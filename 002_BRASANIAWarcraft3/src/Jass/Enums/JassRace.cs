using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

/// <summary>
/// An empty enum that tags script race values with JassType "Hrace;".
/// </summary>
[Serializable]
[JassType("Hrace;")]
public enum JassRace
{
}
