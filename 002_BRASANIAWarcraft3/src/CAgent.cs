using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

/// <summary>
/// Any game object that can have a script handle (units, items, destructables, abilities). The
/// agent header of the CAbility* types puts the object's key at 0x0C-0x14; the type id follows it.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public struct CAgent
{
    /// <summary>
    /// The agent's kind, e.g. "+w3u" for units, "item" for items, "+w3d" for destructables.
    /// </summary>
    [FieldOffset(0x14)]
    public ObjectId TypeId; // Not in the first commit: the stand-in game serves this value.
}

/// <summary>
/// An agent the mouse can point at. Its key, at 0x0C as in the agent header of the CAbility*
/// types, resolves to the agent.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public struct CSelectable
{
    [FieldOffset(0x0C)]
    public Key<CAgent> Key; // Not in the first commit: the stand-in game serves this value.
}
