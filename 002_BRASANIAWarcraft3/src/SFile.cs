using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

/// <summary>
/// An open Storm file, as the game's model loaders read it.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public struct SFile
{
    /// <summary>
    /// Read position in bytes; moving it skips data.
    /// </summary>
    [FieldOffset(0x00)]
    public int Position; // Not in the first commit: the stand-in game serves this value.
}
