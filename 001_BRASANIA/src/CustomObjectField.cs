using System.Runtime.InteropServices;
using BRASANIA.Warcraft3;

namespace BRASANIA;

/// <summary>
/// The game's record of one changed field of a custom object. Type says which value applies:
/// 0 Integer (kept as Unreal too), 1 Real, 2 Unreal, 3 Text.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct CustomObjectField
{
    public ObjectIdR Id; // Not in the first commit: the stand-in game serves this value.
    public int Type; // Not in the first commit: the stand-in game serves this value.
    public int RepeatIndex; // Not in the first commit: the stand-in game serves this value.
    public int DataIndex; // Not in the first commit: the stand-in game serves this value.
    public int Integer; // Not in the first commit: the stand-in game serves this value.
    public float Real; // Not in the first commit: the stand-in game serves this value.
    public float Unreal; // Not in the first commit: the stand-in game serves this value.
    public fixed byte Text[1024]; // Not in the first commit: the stand-in game serves this value.
    public ObjectIdR TailId; // Not in the first commit: the stand-in game serves this value.
}
