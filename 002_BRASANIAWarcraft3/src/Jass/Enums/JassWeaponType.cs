using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

/// <summary>
/// An empty enum that tags script weapontype values with JassType "Hweapontype;".
/// </summary>
[Serializable]
[JassType("Hweapontype;")]
public enum JassWeaponType
{
}
