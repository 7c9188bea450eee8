/*
 * Exposes mouse state to JASS scripts as Ce natives: cursor position in screen and window-client
 * coordinates, cursor placement, button state, and the unit, item or destructable under the cursor
 * or chosen as a target. The constructor only subscribes to the native manager's BindNatives
 * event, so the natives are registered whenever that event fires. Cursor and window calls go
 * through small wrappers that pick user32 on Windows and the Desktop type elsewhere. The hovered
 * and targeted getters share one path: read the local player's game UI, pick a selectable from its
 * active input mode, check the descriptor type, then turn it into a handle through the current
 * game state.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using Vanara.PInvoke;
using BRASANIA.Warcraft3;
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Natives.Ce;

internal class Mouse
{
    /// <summary>
    /// Delegate type for IsMouseButtonDown: it takes a JASS mouse button type, returns a JASS
    /// boolean and uses the cdecl calling convention.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassBoolean IsLocalMouseButtonPressedPrototype(JassMouseButtonType mousebutton);

    /// <summary>
    /// Delegate type for SetMousePos: two JASS integers in screen coordinates, no result, cdecl.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void SetMousePosPrototype(JassInteger x, JassInteger y);

    /// <summary>
    /// Mirrors the Win32 RECT layout field for field so it can be passed by ref to GetClientRect;
    /// the order of the four fields must stay Left, Top, Right, Bottom.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Rect
    {
        internal int Left;
        internal int Top;
        internal int Right;
        internal int Bottom;
    }

    /// <summary>
    /// Win32 virtual-key codes passed to GetAsyncKeyState: left is 1, right 2, middle 4.
    /// </summary>
    private const ushort VK_MBUTTON = 0x04;
    private const ushort VK_LBUTTON = 1;
    private const ushort VK_RBUTTON = 2;

    public Mouse(INativeManager nativeManager)
    {
        // Each bind maps a managed method to a Ce native name and a JASS signature string; for
        // example "()I" takes nothing and returns an integer, and "()Hunit;" returns a unit
        // handle.
        nativeManager.BindNatives += binder =>
        {
            binder.BindNative<Prototypes.GetJassInteger>(GetMouseX, "Ce", "GetMouseX", "()I");
            binder.BindNative<Prototypes.GetJassInteger>(GetMouseY, "Ce", "GetMouseY", "()I");

            // The JASS names GetMouseRelativeX/Y use a different word order from the C# methods
            // they bind.
            binder.BindNative<Prototypes.GetJassInteger>(GetMouseXRelative, "Ce", "GetMouseRelativeX", "()I");
            binder.BindNative<Prototypes.GetJassInteger>(GetMouseYRelative, "Ce", "GetMouseRelativeY", "()I");

            binder.BindNative<SetMousePosPrototype>(SetMousePos, "Ce", "SetMousePos", "(II)V");

            // Hovered and targeted natives of one handle kind share a delegate type, since each
            // takes no arguments and returns one handle.
            binder.BindNative<Prototypes.GetJassUnit>(GetMouseHoveredUnit, "Ce", "GetMouseHoveredUnit", "()Hunit;");
            binder.BindNative<Prototypes.GetJassUnit>(GetMouseTargetedUnit, "Ce", "GetMouseTargetedUnit", "()Hunit;");

            binder.BindNative<Prototypes.GetJassItem>(GetMouseHoveredItem, "Ce", "GetMouseHoveredItem", "()Hitem;");
            binder.BindNative<Prototypes.GetJassItem>(GetMouseTargetedItem, "Ce", "GetMouseTargetedItem", "()Hitem;");

            binder.BindNative<Prototypes.GetJassDestructable>(GetMouseHoveredDestructable, "Ce", "GetMouseHoveredDestructable",
                "()Hdestructable;");
            binder.BindNative<Prototypes.GetJassDestructable>(GetMouseTargetedDestructable, "Ce", "GetMouseTargetedDestructable",
                "()Hdestructable;");

            binder.BindNative<IsLocalMouseButtonPressedPrototype>(IsLocalMouseButtonDown, "Ce", "IsMouseButtonDown",
                "(Hmousebuttontype;)B");
        };
    }

    /// <summary>
    /// Raw user32 imports; callers use the wrappers below, which only reach these on Windows.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SetCursorPos")]
    private static extern bool SetCursorPosWindows(int x, int y);

    [DllImport("user32.dll", EntryPoint = "GetCursorPos")]
    private static extern bool GetCursorPosWindows(ref Point lpPoint);

    [DllImport("user32.dll", EntryPoint = "ScreenToClient")]
    private static extern bool ScreenToClientWindows(nint hWnd, ref Point lpPoint);
    [DllImport("user32.dll", EntryPoint = "GetClientRect")]
    private static extern bool GetClientRectWindows(IntPtr hwnd, ref Rect lpRect);

    [DllImport("user32.dll", EntryPoint = "GetActiveWindow")]
    private static extern IntPtr GetActiveWindowWindows();

    // Off Windows there is no user32.dll: the stand-in desktop (stubs/Desktop) answers instead.
    public static bool SetCursorPos(int x, int y) => OperatingSystem.IsWindows() ? SetCursorPosWindows(x, y) : Desktop.SetCursorPos(x, y);
    /// <summary>
    /// Each wrapper checks the OS on every call and forwards the same arguments either to the
    /// user32 import or to Desktop.
    /// </summary>
    private static bool GetCursorPos(ref Point lpPoint) => OperatingSystem.IsWindows() ? GetCursorPosWindows(ref lpPoint) : Desktop.GetCursorPos(ref lpPoint);
    private static bool ScreenToClient(nint hWnd, ref Point lpPoint) => OperatingSystem.IsWindows() ? ScreenToClientWindows(hWnd, ref lpPoint) : Desktop.ScreenToClient(hWnd, ref lpPoint);
    internal static bool GetClientRect(IntPtr hwnd, ref Rect lpRect) => OperatingSystem.IsWindows() ? GetClientRectWindows(hwnd, ref lpRect) : Desktop.GetClientRect(hwnd, ref lpRect);
    internal static IntPtr GetActiveWindow() => OperatingSystem.IsWindows() ? GetActiveWindowWindows() : Desktop.GetActiveWindow();

    /// <summary>
    /// Maps the JASS button to a virtual-key code and reads its live state. Buttons other than
    /// left, middle and right return false without querying anything.
    /// </summary>
    public JassBoolean IsLocalMouseButtonDown(JassMouseButtonType mousebutton)
    {
        var key = 0;
        switch (mousebutton)
        {
            case JassMouseButtonType.MOUSE_BUTTON_TYPE_LEFT:
                key = VK_LBUTTON;
                break;

            case JassMouseButtonType.MOUSE_BUTTON_TYPE_MIDDLE:
                key = VK_MBUTTON;
                break;

            case JassMouseButtonType.MOUSE_BUTTON_TYPE_RIGHT:
                key = VK_RBUTTON;
                break;

            default: // We don't handle non-standard mouse buttons yet
                return false;
        }

        // Bit 0x8000 of the GetAsyncKeyState result is set while the key is down, and the low bit
        // is ignored; 0x8001 and 0x8000 give true, 0x0001 gives false.
        return (User32.GetAsyncKeyState(key) & 0x8000) != 0;
    }

    /// <summary>
    /// Returns the cursor X in screen coordinates, so the value depends on the monitor layout and
    /// not on where the game window sits.
    /// </summary>
    public JassInteger GetMouseX()
    {
        var lpPoint = new Point();
        GetCursorPos(ref lpPoint);
        return lpPoint.X;
    }

    public JassInteger GetMouseY()
    {
        var lpPoint = new Point();
        GetCursorPos(ref lpPoint);
        return lpPoint.Y;
    }

    /// <summary>
    /// Converts the cursor from screen coordinates into the client area of this process's main
    /// window. With the cursor at screen (1000, 600) and the client origin at screen (100, 50),
    /// this returns 900.
    /// </summary>
    public JassInteger GetMouseXRelative()
    {
        var lpPoint = new Point();
        GetCursorPos(ref lpPoint);

        // The main window handle is looked up again on every call; Process reports zero when the
        // process has no main window.
        var handle = Process.GetCurrentProcess().MainWindowHandle;
        ScreenToClient(handle, ref lpPoint);
        return lpPoint.X;
    }

    public JassInteger GetMouseYRelative()
    {
        var lpPoint = new Point();
        GetCursorPos(ref lpPoint);

        var handle = Process.GetCurrentProcess().MainWindowHandle;
        ScreenToClient(handle, ref lpPoint);
        return lpPoint.Y;
    }

    public void SetMousePos(JassInteger x, JassInteger y)
    {
        SetCursorPos(x, y);
    }

    /// <summary>
    /// True only when the window active for the calling thread is this process's main window.
    /// </summary>
    public JassBoolean IsLocalClientActive()
    {
        var handle = Process.GetCurrentProcess().MainWindowHandle;
        return GetActiveWindow() == handle;
    }

    /// <summary>
    /// GetClientRect reports client coordinates, so Left and Top are 0 and the width equals Right.
    /// A rect of (0, 0, 1280, 720) gives 1280.
    /// </summary>
    public JassInteger GetLocalClientWidth()
    {
        Rect rect = default;
        var handle = Process.GetCurrentProcess().MainWindowHandle;
        GetClientRect(handle, ref rect);
        return rect.Right - rect.Left;
    }

    /// <summary>
    /// With the same rect (0, 0, 1280, 720), Bottom minus Top gives a height of 720.
    /// </summary>
    public JassInteger GetLocalClientHeight()
    {
        Rect rect = default;
        var handle = Process.GetCurrentProcess().MainWindowHandle;
        GetClientRect(handle, ref rect);
        return rect.Bottom - rect.Top;
    }

    /// <summary>
    /// Picks the selectable under the cursor from whichever input mode is active. In select mode it
    /// is the Hovered entry; in target mode it is the Targeted entry, so while aiming the hovered
    /// and targeted getters agree. Any other mode, or a missing UI, gives null.
    /// </summary>
    private unsafe CSelectable* GetMouseHoveredSelectable()
    {
        var ui = CGameUI.GetOrCreate(1); // Only return mouse for local player

        if (ui is null)
        {
            return null;
        }

        // Both the mode pointer and its identity with InputMode are checked, so a mode that exists
        // but is not current is skipped.
        if (ui->SelectMode is not null && ui->InputMode == ui->SelectMode)
        {
            return ui->SelectMode->Hovered;
        }

        if (ui->TargetMode is not null && ui->InputMode == ui->TargetMode)
        {
            return ui->TargetMode->Targeted;
        }

        return null;
    }

    /// <summary>
    /// Unlike the hovered lookup, this yields a value only while target mode is the active input
    /// mode.
    /// </summary>
    private unsafe CSelectable* GetMouseTargetedSelectable()
    {
        var ui = CGameUI.GetOrCreate(1); // Only return mouse for local player

        if (ui is null)
        {
            return null;
        }

        if (ui->TargetMode is not null && ui->InputMode == ui->TargetMode)
        {
            return ui->TargetMode->Targeted;
        }

        return null;
    }

    /// <summary>
    /// Returns the hovered unit as a new handle. It returns the none handle when there is no game
    /// state, nothing is hovered, the selectable has no descriptor, or the descriptor's TypeId is
    /// not +w3u. The item and destructable getters follow the same steps with the type ids item and
    /// +w3d.
    /// </summary>
    public unsafe JassUnit GetMouseHoveredUnit()
    {
        // Game state is checked before anything else, so no handle is created when it is absent.
        var gameState = (*CGameWar3.Current).GetGameState();

        if (gameState is null)
        {
            return (JassUnit)JassHandle.None;
        }

        var selectableHoveredPtr = GetMouseHoveredSelectable();

        if (selectableHoveredPtr is null)
        {
            return (JassUnit)JassHandle.None;
        }

        // The selectable's Key resolves to a descriptor, and its TypeId decides which handle kind
        // the object may be returned as.
        var hoveredUnitDescriptor = selectableHoveredPtr->Key.Lookup();

        if (hoveredUnitDescriptor is null || hoveredUnitDescriptor->TypeId != ObjectId.Parse("+w3u"))
        {
            return (JassUnit)JassHandle.None;
        }

        // The selectable pointer is reinterpreted as a CAgent so the game state can register it
        // and return a JASS handle id.
        return (JassUnit)gameState->CreateHandle((CAgent*)selectableHoveredPtr);
    }

    /// <summary>
    /// Same checks as GetMouseHoveredUnit, but reads only the target-mode selection.
    /// </summary>
    public unsafe JassUnit GetMouseTargetedUnit()
    {
        var gameState = (*CGameWar3.Current).GetGameState();

        if (gameState is null)
        {
            return (JassUnit)JassHandle.None;
        }

        var selectableTargetedPtr = GetMouseTargetedSelectable();

        if (selectableTargetedPtr is null)
        {
            return (JassUnit)JassHandle.None;
        }

        var targetedUnitDescriptor = selectableTargetedPtr->Key.Lookup();

        if (targetedUnitDescriptor is null || targetedUnitDescriptor->TypeId != ObjectId.Parse("+w3u"))
        {
            return (JassUnit)JassHandle.None;
        }

        return (JassUnit)gameState->CreateHandle((CAgent*)selectableTargetedPtr);
    }

    /// <summary>
    /// Item variant of the hovered lookup; only descriptors of type item pass.
    /// </summary>
    public unsafe JassItem GetMouseHoveredItem()
    {
        var gameState = (*CGameWar3.Current).GetGameState();

        if (gameState is null)
        {
            return (JassItem)JassHandle.None;
        }

        var selectableHoveredPtr = GetMouseHoveredSelectable();

        if (selectableHoveredPtr is null)
        {
            return (JassItem)JassHandle.None;
        }

        var hoveredItemDescriptor = selectableHoveredPtr->Key.Lookup();

        if (hoveredItemDescriptor is null || hoveredItemDescriptor->TypeId != ObjectId.Parse("item"))
        {
            return (JassItem)JassHandle.None;
        }

        return (JassItem)gameState->CreateHandle((CAgent*)selectableHoveredPtr);
    }

    /// <summary>
    /// Targeted item lookup; it yields a value only in target mode and only for type item.
    /// </summary>
    public unsafe JassItem GetMouseTargetedItem()
    {
        var gameState = (*CGameWar3.Current).GetGameState();

        if (gameState is null)
        {
            return (JassItem)JassHandle.None;
        }

        var selectableTargetedPtr = GetMouseTargetedSelectable();

        if (selectableTargetedPtr is null)
        {
            return (JassItem)JassHandle.None;
        }

        var targetedItemDescriptor = selectableTargetedPtr->Key.Lookup();

        if (targetedItemDescriptor is null || targetedItemDescriptor->TypeId != ObjectId.Parse("item"))
        {
            return (JassItem)JassHandle.None;
        }

        return (JassItem)gameState->CreateHandle((CAgent*)selectableTargetedPtr);
    }

    /// <summary>
    /// Destructable variant of the hovered lookup; only descriptors of type +w3d pass.
    /// </summary>
    public unsafe JassDestructable GetMouseHoveredDestructable()
    {
        var gameState = (*CGameWar3.Current).GetGameState();

        if (gameState is null)
        {
            return (JassDestructable)JassHandle.None;
        }

        var selectableHoveredPtr = GetMouseHoveredSelectable();

        if (selectableHoveredPtr is null)
        {
            return (JassDestructable)JassHandle.None;
        }

        var hoveredDestDescriptor = selectableHoveredPtr->Key.Lookup();

        if (hoveredDestDescriptor is null || hoveredDestDescriptor->TypeId != ObjectId.Parse("+w3d"))
        {
            return (JassDestructable)JassHandle.None;
        }

        return (JassDestructable)gameState->CreateHandle((CAgent*)selectableHoveredPtr);
    }

    /// <summary>
    /// Targeted destructable lookup; it yields a value only in target mode and only for type +w3d.
    /// </summary>
    public unsafe JassDestructable GetMouseTargetedDestructable()
    {
        var gameState = (*CGameWar3.Current).GetGameState();

        if (gameState is null)
        {
            return (JassDestructable)JassHandle.None;
        }

        var selectableTargetedPtr = GetMouseTargetedSelectable();

        if (selectableTargetedPtr is null)
        {
            return (JassDestructable)JassHandle.None;
        }

        var targetedDestructableDescriptor = selectableTargetedPtr->Key.Lookup();

        if (targetedDestructableDescriptor is null
            || targetedDestructableDescriptor->TypeId != ObjectId.Parse("+w3d"))
        {
            return (JassDestructable)JassHandle.None;
        }

        return (JassDestructable)gameState->CreateHandle((CAgent*)selectableTargetedPtr);
    }
}
