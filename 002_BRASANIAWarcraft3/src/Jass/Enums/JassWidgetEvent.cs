/*
 * Holds a single widget event, Death, with the fixed id 89.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hwidgetevent;")]
public enum JassWidgetEvent
{
    Death = 89,
}
