/*
 * Lists six blend modes with implicit values, from None 0 through Modulate2X 5.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hblendmode;")]
public enum JassBlendMode : int
{
    None,
    KeyAlpha,
    Blend,
    Additive,
    Modulate,
    Modulate2X,
}
