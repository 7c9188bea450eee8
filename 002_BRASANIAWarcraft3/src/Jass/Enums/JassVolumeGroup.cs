using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

/// <summary>
/// An empty enum that tags script volumegroup values with JassType "Hvolumegroup;".
/// </summary>
[Serializable]
[JassType("Hvolumegroup;")]
public enum JassVolumeGroup
{
}
