/*
 * Two sound types, Effect 0 and EffectLooped 1, set explicitly.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hsoundtype;")]
public enum JassSoundType
{
    Effect = 0,
    EffectLooped = 1,
}
