using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;

namespace BRASANIA.Warcraft3;

/// <summary>
/// A unit, item or destructable: an agent with a model. Sprite sits after the agent fields.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public unsafe struct CWidget
{
    /// <summary>
    /// The model instance the widget is drawn with; SpriteSetTexture takes it.
    /// </summary>
    [FieldOffset(0x18)]
    public nint Sprite; // Not in the first commit: the stand-in game serves this value.

    public static class Addresses
    {
        public static readonly nint GetWidgetFromHandle = Module.ToModule(0x1200800); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CWidget__SetModel = Module.ToModule(0x1200810); // Not in the first commit: the stand-in game serves this value.
    }

    public static class Raw
    {
        /// <summary>
        /// Null when the handle is not a widget.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate CWidget* GetWidgetFromHandlePrototype(int widgetHandle);

        public static readonly GetWidgetFromHandlePrototype GetWidgetFromHandle =
            Marshal.GetDelegateForFunctionPointer<GetWidgetFromHandlePrototype>(Addresses.GetWidgetFromHandle);

        /// <summary>
        /// Replaces the widget's model; path is ANSI and only has to live for the call.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CWidget__SetModelPrototype(CWidget* widget, nint path);

        public static readonly CWidget__SetModelPrototype CWidget__SetModel =
            Marshal.GetDelegateForFunctionPointer<CWidget__SetModelPrototype>(Addresses.CWidget__SetModel);
    }

    public static CWidget* FromHandle(int widgetHandle)
    {
        return Raw.GetWidgetFromHandle(widgetHandle);
    }

    public void SetModel(string path)
    {
        using var ansiPath = new SafeAnsiString(path);
        fixed (CWidget* thisPtr = &this)
        {
            Raw.CWidget__SetModel(thisPtr, ansiPath.DangerousGetHandle());
        }
    }

    /// <summary>
    /// Loads the texture through the game and puts it on the widget's sprite as texture textureId.
    /// LoadTexture's second argument is not described in the first commit; 0 is passed.
    /// </summary>
    public void SetTexture(string path, int textureId)
    {
        using var ansiPath = new SafeAnsiString(path);
        var texture = War3.LoadTexture(ansiPath.DangerousGetHandle(), 0);
        War3.SpriteSetTexture(Sprite, texture, textureId);
    }
}
