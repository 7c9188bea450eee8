using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;

namespace BRASANIA.Warcraft3;

/// <summary>
/// Any UI frame of the game. Its kind follows from the virtual function table at offset 0 (see
/// FrameRegistry); no field is read here.
/// </summary>
public unsafe struct CFrame
{
    public static class Addresses
    {
        public static readonly nint CFrame__FromName = Module.ToModule(0x1200300); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetPoint = Module.ToModule(0x1210000); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetAbsPoint = Module.ToModule(0x1210010); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__ClearAllPoints = Module.ToModule(0x1210020); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetWidth = Module.ToModule(0x1210030); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetHeight = Module.ToModule(0x1210040); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__GetWidth = Module.ToModule(0x1210050); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__GetHeight = Module.ToModule(0x1210060); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetScale = Module.ToModule(0x1210070); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__GetScale = Module.ToModule(0x1210080); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetAlpha = Module.ToModule(0x1210090); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__GetAlpha = Module.ToModule(0x12100A0); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetVertexColor = Module.ToModule(0x12100B0); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetLevel = Module.ToModule(0x12100C0); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetParent = Module.ToModule(0x12100D0); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__GetParent = Module.ToModule(0x12100E0); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__GetChildrenCount = Module.ToModule(0x12100F0); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__GetChild = Module.ToModule(0x1210100); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__GetName = Module.ToModule(0x1210110); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__IsVisible = Module.ToModule(0x1210120); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__IsEnabled = Module.ToModule(0x1210130); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__Click = Module.ToModule(0x1210140); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetFocus = Module.ToModule(0x1210150); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__CageMouse = Module.ToModule(0x1210160); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetTooltip = Module.ToModule(0x1210170); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetValue = Module.ToModule(0x1210180); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__GetValue = Module.ToModule(0x1210190); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetMinMaxValue = Module.ToModule(0x12101A0); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetStepSize = Module.ToModule(0x12101B0); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetTexture = Module.ToModule(0x12101C0); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetModel = Module.ToModule(0x12101D0); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetSpriteAnimate = Module.ToModule(0x12101E0); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetFont = Module.ToModule(0x12101F0); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetText = Module.ToModule(0x1210200); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__GetText = Module.ToModule(0x1210210); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetTextColor = Module.ToModule(0x1210220); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__SetTextSizeLimit = Module.ToModule(0x1210230); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__GetTextSizeLimit = Module.ToModule(0x1210240); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CFrame__CreateByType = Module.ToModule(0x1210300); // Not in the first commit: the stand-in game serves this value.
    }

    /// <summary>
    /// Apart from the two cdecl routines FromName and CreateByType, these take the frame as their
    /// thiscall "this" argument, like the CTextFrame routines, and serve every kind of frame.
    /// </summary>
    public static class Raw
    {
        /// <summary>
        /// Looks a frame up by its name (an ANSI string) and create context; null when none has
        /// that name.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate CFrame* CFrame__FromNamePrototype(nint name, int createContext);

        public static readonly CFrame__FromNamePrototype CFrame__FromName =
            Marshal.GetDelegateForFunctionPointer<CFrame__FromNamePrototype>(Addresses.CFrame__FromName);

        /// <summary>
        /// Anchors the frame's point (0 top left to 8 bottom right) to relative's point, offset by
        /// x and y.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetPointPrototype(CFrame* frame, int point, CFrame* relative, int relativePoint, float x, float y);

        public static readonly CFrame__SetPointPrototype CFrame__SetPoint =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetPointPrototype>(Addresses.CFrame__SetPoint);

        /// <summary>
        /// Anchors the frame's point to the screen at x and y.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetAbsPointPrototype(CFrame* frame, int point, float x, float y);

        public static readonly CFrame__SetAbsPointPrototype CFrame__SetAbsPoint =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetAbsPointPrototype>(Addresses.CFrame__SetAbsPoint);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__ClearAllPointsPrototype(CFrame* frame);

        public static readonly CFrame__ClearAllPointsPrototype CFrame__ClearAllPoints =
            Marshal.GetDelegateForFunctionPointer<CFrame__ClearAllPointsPrototype>(Addresses.CFrame__ClearAllPoints);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetWidthPrototype(CFrame* frame, float width);

        public static readonly CFrame__SetWidthPrototype CFrame__SetWidth =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetWidthPrototype>(Addresses.CFrame__SetWidth);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetHeightPrototype(CFrame* frame, float height);

        public static readonly CFrame__SetHeightPrototype CFrame__SetHeight =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetHeightPrototype>(Addresses.CFrame__SetHeight);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate float CFrame__GetWidthPrototype(CFrame* frame);

        public static readonly CFrame__GetWidthPrototype CFrame__GetWidth =
            Marshal.GetDelegateForFunctionPointer<CFrame__GetWidthPrototype>(Addresses.CFrame__GetWidth);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate float CFrame__GetHeightPrototype(CFrame* frame);

        public static readonly CFrame__GetHeightPrototype CFrame__GetHeight =
            Marshal.GetDelegateForFunctionPointer<CFrame__GetHeightPrototype>(Addresses.CFrame__GetHeight);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetScalePrototype(CFrame* frame, float scale);

        public static readonly CFrame__SetScalePrototype CFrame__SetScale =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetScalePrototype>(Addresses.CFrame__SetScale);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate float CFrame__GetScalePrototype(CFrame* frame);

        public static readonly CFrame__GetScalePrototype CFrame__GetScale =
            Marshal.GetDelegateForFunctionPointer<CFrame__GetScalePrototype>(Addresses.CFrame__GetScale);

        /// <summary>
        /// alpha runs from 0 (clear) to 255 (opaque).
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetAlphaPrototype(CFrame* frame, int alpha);

        public static readonly CFrame__SetAlphaPrototype CFrame__SetAlpha =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetAlphaPrototype>(Addresses.CFrame__SetAlpha);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate int CFrame__GetAlphaPrototype(CFrame* frame);

        public static readonly CFrame__GetAlphaPrototype CFrame__GetAlpha =
            Marshal.GetDelegateForFunctionPointer<CFrame__GetAlphaPrototype>(Addresses.CFrame__GetAlpha);

        /// <summary>
        /// color is packed as ConvertColor packs it.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetVertexColorPrototype(CFrame* frame, int color);

        public static readonly CFrame__SetVertexColorPrototype CFrame__SetVertexColor =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetVertexColorPrototype>(Addresses.CFrame__SetVertexColor);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetLevelPrototype(CFrame* frame, int level);

        public static readonly CFrame__SetLevelPrototype CFrame__SetLevel =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetLevelPrototype>(Addresses.CFrame__SetLevel);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetParentPrototype(CFrame* frame, CFrame* parent);

        public static readonly CFrame__SetParentPrototype CFrame__SetParent =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetParentPrototype>(Addresses.CFrame__SetParent);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate CFrame* CFrame__GetParentPrototype(CFrame* frame);

        public static readonly CFrame__GetParentPrototype CFrame__GetParent =
            Marshal.GetDelegateForFunctionPointer<CFrame__GetParentPrototype>(Addresses.CFrame__GetParent);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate int CFrame__GetChildrenCountPrototype(CFrame* frame);

        public static readonly CFrame__GetChildrenCountPrototype CFrame__GetChildrenCount =
            Marshal.GetDelegateForFunctionPointer<CFrame__GetChildrenCountPrototype>(Addresses.CFrame__GetChildrenCount);

        /// <summary>
        /// Null when index is out of range.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate CFrame* CFrame__GetChildPrototype(CFrame* frame, int index);

        public static readonly CFrame__GetChildPrototype CFrame__GetChild =
            Marshal.GetDelegateForFunctionPointer<CFrame__GetChildPrototype>(Addresses.CFrame__GetChild);

        /// <summary>
        /// The frame's name as an ANSI string the game owns, or zero.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate nint CFrame__GetNamePrototype(CFrame* frame);

        public static readonly CFrame__GetNamePrototype CFrame__GetName =
            Marshal.GetDelegateForFunctionPointer<CFrame__GetNamePrototype>(Addresses.CFrame__GetName);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate bool CFrame__IsVisiblePrototype(CFrame* frame);

        public static readonly CFrame__IsVisiblePrototype CFrame__IsVisible =
            Marshal.GetDelegateForFunctionPointer<CFrame__IsVisiblePrototype>(Addresses.CFrame__IsVisible);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate bool CFrame__IsEnabledPrototype(CFrame* frame);

        public static readonly CFrame__IsEnabledPrototype CFrame__IsEnabled =
            Marshal.GetDelegateForFunctionPointer<CFrame__IsEnabledPrototype>(Addresses.CFrame__IsEnabled);

        /// <summary>
        /// Acts as a click on the frame, so the frame raises its click event.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__ClickPrototype(CFrame* frame);

        public static readonly CFrame__ClickPrototype CFrame__Click =
            Marshal.GetDelegateForFunctionPointer<CFrame__ClickPrototype>(Addresses.CFrame__Click);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetFocusPrototype(CFrame* frame, bool focus);

        public static readonly CFrame__SetFocusPrototype CFrame__SetFocus =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetFocusPrototype>(Addresses.CFrame__SetFocus);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__CageMousePrototype(CFrame* frame, bool enable);

        public static readonly CFrame__CageMousePrototype CFrame__CageMouse =
            Marshal.GetDelegateForFunctionPointer<CFrame__CageMousePrototype>(Addresses.CFrame__CageMouse);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetTooltipPrototype(CFrame* frame, CFrame* tooltip);

        public static readonly CFrame__SetTooltipPrototype CFrame__SetTooltip =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetTooltipPrototype>(Addresses.CFrame__SetTooltip);

        /// <summary>
        /// For sliders and status bars, like the three below.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetValuePrototype(CFrame* frame, float value);

        public static readonly CFrame__SetValuePrototype CFrame__SetValue =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetValuePrototype>(Addresses.CFrame__SetValue);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate float CFrame__GetValuePrototype(CFrame* frame);

        public static readonly CFrame__GetValuePrototype CFrame__GetValue =
            Marshal.GetDelegateForFunctionPointer<CFrame__GetValuePrototype>(Addresses.CFrame__GetValue);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetMinMaxValuePrototype(CFrame* frame, float minValue, float maxValue);

        public static readonly CFrame__SetMinMaxValuePrototype CFrame__SetMinMaxValue =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetMinMaxValuePrototype>(Addresses.CFrame__SetMinMaxValue);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetStepSizePrototype(CFrame* frame, float stepSize);

        public static readonly CFrame__SetStepSizePrototype CFrame__SetStepSize =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetStepSizePrototype>(Addresses.CFrame__SetStepSize);

        /// <summary>
        /// path is ANSI and only has to live for the call, as every text argument here does.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetTexturePrototype(CFrame* frame, nint path, int flag, bool blend);

        public static readonly CFrame__SetTexturePrototype CFrame__SetTexture =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetTexturePrototype>(Addresses.CFrame__SetTexture);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetModelPrototype(CFrame* frame, nint path, int modelType, int flags);

        public static readonly CFrame__SetModelPrototype CFrame__SetModel =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetModelPrototype>(Addresses.CFrame__SetModel);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetSpriteAnimatePrototype(CFrame* frame, int primaryProp, int flags);

        public static readonly CFrame__SetSpriteAnimatePrototype CFrame__SetSpriteAnimate =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetSpriteAnimatePrototype>(Addresses.CFrame__SetSpriteAnimate);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetFontPrototype(CFrame* frame, nint fileName, float height, int flags);

        public static readonly CFrame__SetFontPrototype CFrame__SetFont =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetFontPrototype>(Addresses.CFrame__SetFont);

        /// <summary>
        /// For frames other than CTextFrame (which has its own routines), such as edit boxes.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetTextPrototype(CFrame* frame, nint text);

        public static readonly CFrame__SetTextPrototype CFrame__SetText =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetTextPrototype>(Addresses.CFrame__SetText);

        /// <summary>
        /// The text as an ANSI string the game owns, or zero.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate nint CFrame__GetTextPrototype(CFrame* frame);

        public static readonly CFrame__GetTextPrototype CFrame__GetText =
            Marshal.GetDelegateForFunctionPointer<CFrame__GetTextPrototype>(Addresses.CFrame__GetText);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetTextColorPrototype(CFrame* frame, int color);

        public static readonly CFrame__SetTextColorPrototype CFrame__SetTextColor =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetTextColorPrototype>(Addresses.CFrame__SetTextColor);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CFrame__SetTextSizeLimitPrototype(CFrame* frame, int size);

        public static readonly CFrame__SetTextSizeLimitPrototype CFrame__SetTextSizeLimit =
            Marshal.GetDelegateForFunctionPointer<CFrame__SetTextSizeLimitPrototype>(Addresses.CFrame__SetTextSizeLimit);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate int CFrame__GetTextSizeLimitPrototype(CFrame* frame);

        public static readonly CFrame__GetTextSizeLimitPrototype CFrame__GetTextSizeLimit =
            Marshal.GetDelegateForFunctionPointer<CFrame__GetTextSizeLimitPrototype>(Addresses.CFrame__GetTextSizeLimit);

        /// <summary>
        /// Creates a frame of a kind named as in FrameRegistry ("BACKDROP", "TEXT", ...) with the
        /// given name under parent, inheriting from the frame definition named inherits (may be
        /// zero); every name is ANSI.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate CFrame* CFrame__CreateByTypePrototype(nint typeName, nint name, CFrame* parent, nint inherits, int createContext);

        public static readonly CFrame__CreateByTypePrototype CFrame__CreateByType =
            Marshal.GetDelegateForFunctionPointer<CFrame__CreateByTypePrototype>(Addresses.CFrame__CreateByType);
    }

    public static CFrame* FromName(nint name, int createContext)
    {
        return Raw.CFrame__FromName(name, createContext);
    }

    /// <summary>
    /// True when the object's type table is a known frame kind. Must be called through a pointer
    /// to the game's frame.
    /// </summary>
    public bool IsValid()
    {
        fixed (CFrame* thisPtr = &this)
        {
            return FrameRegistry.FromVirtualObject(thisPtr) != null;
        }
    }
}
