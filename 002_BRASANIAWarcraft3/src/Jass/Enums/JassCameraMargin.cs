/*
 * Four camera margins with implicit values, Left 0 through Bottom 3.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("I")]
public enum JassCameraMargin
{
    Left,
    Right,
    Top,
    Bottom,
}
