/*
 * Texture wrap values without the Flags attribute; WrapUV is 3, the same as WrapU | WrapV.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Htexmapflags;")]
public enum JassTextureMapFlags
{
    None,
    WrapU,
    WrapV,
    WrapUV,
}
