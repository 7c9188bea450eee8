/*
 * Wraps a game cache handle with value equality. The operators and both Equals overloads compare
 * Handle alone. The object overload returns false for any other type and otherwise forwards to the
 * typed one. Implementing IEquatable lets typed comparisons avoid boxing. The hash is also derived
 * from Handle.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using BRASANIA.Warcraft3.Jass.Primitives;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hgamecache;")]
public struct JassGameCache : IEquatable<JassGameCache>
{
    public readonly nint Handle;

    public static bool operator ==(JassGameCache left, JassGameCache right)
    {
        return left.Equals(right);
    }

    public static bool operator !=(JassGameCache left, JassGameCache right)
    {
        return !left.Equals(right);
    }

    public JassGameCache(nint handle)
    {
        Handle = handle;
    }

    public bool Equals(JassGameCache other)
    {
        return Handle == other.Handle;
    }

    public override bool Equals(object? other)
    {
        return other is JassGameCache cache && Equals(cache);
    }

    public override int GetHashCode()
    {
        return Handle.ToInt32();
    }
}
