/*
 * Wraps a destructable handle. The explicit cast from JassHandle copies the handle value unchanged
 * and does not check that it refers to a destructable.
 */
using System.Diagnostics.CodeAnalysis;
using BRASANIA.Warcraft3.Jass.Primitives;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hdestructable;")]
public struct JassDestructable
{
    public readonly nint Handle;

    public static explicit operator JassDestructable(JassHandle from)
    {
        return new JassDestructable(from.Handle);
    }

    public JassDestructable(nint handle)
    {
        Handle = handle;
    }
}
