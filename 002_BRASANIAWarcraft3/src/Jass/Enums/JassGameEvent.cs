/*
 * An empty enum that tags script gameevent values with JassType "Hgameevent;".
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hgameevent;")]
public enum JassGameEvent
{
}
