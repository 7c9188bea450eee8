/*
 * Two dialog event ids, 90 and 91, set explicitly rather than counted from zero.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hdialogevent;")]
public enum JassDialogEvent
{
    ButtonClick = 90,
    Click = 91,
}
