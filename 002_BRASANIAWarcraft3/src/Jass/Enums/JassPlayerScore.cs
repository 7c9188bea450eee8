using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

/// <summary>
/// An empty enum that tags script playerscore values with JassType "Hplayerscore;".
/// </summary>
[Serializable]
[JassType("Hplayerscore;")]
public enum JassPlayerScore
{
}
