using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

/// <summary>
/// An empty enum that tags script playerstate values with JassType "Hplayerstate;".
/// </summary>
[Serializable]
[JassType("Hplayerstate;")]
public enum JassPlayerState
{
}
