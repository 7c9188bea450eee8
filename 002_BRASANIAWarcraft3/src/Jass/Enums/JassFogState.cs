/*
 * Fog state bit flags, Masked 1, Fogged 2 and Visible 4, that can be combined with OR.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[Flags]
[JassType("Hfogstate;")]
public enum JassFogState
{
    Masked = (1 << 0),
    Fogged = (1 << 1),
    Visible = (1 << 2),
}
