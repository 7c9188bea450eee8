/*
 * Wraps an item handle. The explicit cast from JassHandle copies the handle value without checking
 * what kind of object it refers to.
 */
using System.Diagnostics.CodeAnalysis;
using BRASANIA.Warcraft3.Jass.Primitives;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hitem;")]
public struct JassItem
{
    public readonly nint Handle;

    public static explicit operator JassItem(JassHandle from)
    {
        return new JassItem(from.Handle);
    }

    public JassItem(nint handle)
    {
        Handle = handle;
    }
}
