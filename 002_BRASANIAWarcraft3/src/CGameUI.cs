using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;

namespace BRASANIA.Warcraft3;

/// <summary>
/// The in-game user interface, itself a frame (its type table is in FrameRegistry), so offset 0
/// holds its virtual function table. The fields below sit after the frame part, which CTextFrame
/// shows to reach 0x1FC.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public unsafe struct CGameUI
{
    [FieldOffset(0x200)]
    public CSimpleMessageFrame* UnitMessage; // Not in the first commit: the stand-in game serves this value.

    /// <summary>
    /// The mode that takes mouse input now; it is SelectMode or TargetMode when one of them is
    /// active.
    /// </summary>
    [FieldOffset(0x208)]
    public void* InputMode; // Not in the first commit: the stand-in game serves this value.

    [FieldOffset(0x210)]
    public CSelectMode* SelectMode; // Not in the first commit: the stand-in game serves this value.

    [FieldOffset(0x218)]
    public CTargetMode* TargetMode; // Not in the first commit: the stand-in game serves this value.

    [FieldOffset(0x220)]
    public CFrame* ResourceBar; // Not in the first commit: the stand-in game serves this value.

    [FieldOffset(0x228)]
    public CFrame* UpperButtonBar; // Not in the first commit: the stand-in game serves this value.

    [FieldOffset(0x230)]
    public CFrame* TimeOfDayIndicator; // Not in the first commit: the stand-in game serves this value.

    [FieldOffset(0x238)]
    public CFrame* SimpleConsole2; // Not in the first commit: the stand-in game serves this value.

    [FieldOffset(0x240)]
    public CPortraitButton* PortraitButton; // Not in the first commit: the stand-in game serves this value.

    [FieldOffset(0x248)]
    public CFrame* Minimap; // Not in the first commit: the stand-in game serves this value.

    /// <summary>
    /// Null while the map shows no multiboard; Frame places it (UpdateMultiboardPosition).
    /// </summary>
    [FieldOffset(0x250)]
    public CFrame* Multiboard; // Not in the first commit: the stand-in game serves this value.

    [FieldOffset(0x258)]
    public CFrame* TimerDialog; // Not in the first commit: the stand-in game serves this value.

    public static class Addresses
    {
        public static readonly nint CGameUI__GetOriginFrame = Module.ToModule(0x1210400); // Not in the first commit: the stand-in game serves this value.
    }

    public static class Raw
    {
        /// <summary>
        /// One of the game UI's own frames: originFrame is the script's origin frame type (1 for
        /// the command buttons, 8 for the minimap, 17 for the world frame, ...; 0, the game UI
        /// itself, is not asked for) and index picks one of several, e.g. 0 to 11 for the command
        /// buttons. Null when there is no such frame.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate CFrame* CGameUI__GetOriginFramePrototype(CGameUI* gameUI, int originFrame, int index);

        public static readonly CGameUI__GetOriginFramePrototype CGameUI__GetOriginFrame =
            Marshal.GetDelegateForFunctionPointer<CGameUI__GetOriginFramePrototype>(Addresses.CGameUI__GetOriginFrame);
    }

    /// <summary>
    /// Reads the game UI pointer the engine keeps at War3.Addresses.CGameUIObject, null while there
    /// is none. Creating one takes the game's own routine, which the first commit does not give,
    /// so a1 and a2 (the routine's arguments) change nothing here.
    /// </summary>
    public static CGameUI* GetOrCreate(int a1 = 0, int a2 = 0)
    {
        return *(CGameUI**)War3.Addresses.CGameUIObject;
    }
}

/// <summary>
/// The selection mode of the game UI: what the mouse is over while selecting.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public unsafe struct CSelectMode
{
    [FieldOffset(0x08)]
    public CSelectable* Hovered; // Not in the first commit: the stand-in game serves this value.
}

/// <summary>
/// The targeting mode of the game UI: what the mouse is over while picking a target.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public unsafe struct CTargetMode
{
    [FieldOffset(0x08)]
    public CSelectable* Targeted; // Not in the first commit: the stand-in game serves this value.
}
