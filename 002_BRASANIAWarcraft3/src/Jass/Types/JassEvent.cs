/*
 * Wraps an event handle with value equality: two events are equal exactly when their handles
 * match. Equals returns false for anything that is not a JassEvent. The hash comes from the
 * handle, so equal events hash alike. None is the default instance, so its handle is zero.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hevent;")]
public struct JassEvent
{
    public readonly nint Handle;
    public static JassEvent None { get; }

    public static bool operator ==(JassEvent left, JassEvent right)
    {
        return left.Equals(right);
    }

    public static bool operator !=(JassEvent left, JassEvent right)
    {
        return !(left == right);
    }

    public JassEvent(nint handle)
    {
        Handle = handle;
    }

    public override bool Equals([NotNullWhen(true)] object? other)
    {
        if (other is not JassEvent jassEvent)
        {
            return false;
        }

        return jassEvent.Handle == Handle;
    }

    public override int GetHashCode()
    {
        return Handle.GetHashCode();
    }
}
