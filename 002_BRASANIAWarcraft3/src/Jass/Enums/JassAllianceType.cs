/*
 * An empty enum that tags script alliancetype values with JassType "Halliancetype;".
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Halliancetype;")]
public enum JassAllianceType
{
}
