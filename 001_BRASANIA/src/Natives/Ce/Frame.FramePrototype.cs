/*
 * Declares the unmanaged function shapes this code hooks or calls, plus the nine anchor points
 * that point-setting calls take. Each delegate carries two attributes that name the same calling
 * convention. The Reloaded.Hooks Function attribute lets it serve as a hook or wrapper signature,
 * and UnmanagedFunctionPointer lets the runtime marshal it to and from a raw function pointer.
 * Most shapes are cdecl and take a CFrame pointer first. The last three are thiscall and take a
 * CGameUI pointer as the instance. Strings cross as JassStringArg handles and many real values as
 * float pointers.
 */
using System;
using BRASANIA.Warcraft3;
using static BRASANIA.Natives.Ce.Frame;

namespace BRASANIA.Natives.Ce
{
    partial class Frame
    {
        #region Managed Delegates
        /// <summary>
        /// Looks up a built-in frame by OriginFrame kind and index, with the enum crossing as its
        /// underlying int. GetFrameByName passes parsed button numbers as the index.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate BRASANIA.Warcraft3.CFrame* GetOriginFramePrototype(OriginFrame frameType, int index);

        /// <summary>
        /// Creates a frame by type name from three string handles (type, name and the template it
        /// inherits), plus an owner frame and a context number.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate BRASANIA.Warcraft3.CFrame* CreateFrameByTypePrototype(BRASANIA.Warcraft3.Jass.Primitives.JassStringArg typeNameHandle, BRASANIA.Warcraft3.Jass.Primitives.JassStringArg nameHandle, BRASANIA.Warcraft3.CFrame* owner, BRASANIA.Warcraft3.Jass.Primitives.JassStringArg inheritsHandle, int createContext);

        /// <summary>
        /// Creates a frame from a defined name under a parent. Unlike CreateSimpleFramePrototype,
        /// it also takes a priority before the context.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate BRASANIA.Warcraft3.CFrame* CreateFramePrototype(BRASANIA.Warcraft3.Jass.Primitives.JassStringArg nameHandle, BRASANIA.Warcraft3.CFrame* parent, int priority, int createContext);

        /// <summary>
        /// Creates a simple frame from a name, parent and context, with no priority argument.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate BRASANIA.Warcraft3.CFrame* CreateSimpleFramePrototype(BRASANIA.Warcraft3.Jass.Primitives.JassStringArg nameHandle, BRASANIA.Warcraft3.CFrame* parent, int createContext);

        /// <summary>
        /// Takes no arguments and returns the event code directly as a FrameEvent.
        /// GetTriggerFrameEvent fits this shape and yields 0 when no event is pending.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate FrameEvent GetTriggerFrameEventPrototype();

        /// <summary>
        /// Takes no arguments and returns the current event's frame. GetTriggerFrame returns null
        /// when its stack is empty.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate CFrame* GetTriggerFramePrototype();

        /// <summary>
        /// Returns a real wrapped in JassRealRet rather than a bare float. BlzGetTriggerFrameValue
        /// has this shape.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate BRASANIA.Warcraft3.Jass.Primitives.JassRealRet GetTriggerFrameValuePrototype();

        /// <summary>
        /// Returns an int string handle, not a managed string. BlzGetTriggerFrameText builds it
        /// with War3.StringToHandle or returns 0.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate int GetTriggerFrameTextPrototype();

        /// <summary>
        /// Looks up a frame by name handle and context. GetFrameByName has this shape and sends
        /// CommandButton_ and InventoryButton_ names to origin frames instead.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate CFrame* FrameGetByNamePrototype(BRASANIA.Warcraft3.Jass.Primitives.JassStringArg nameHandle, int createContext);

        /// <summary>
        /// Bound as the Ce native GetMouseHoveredFrame with Jass signature ()Hframehandle;, so the
        /// returned pointer reaches scripts as a frame handle.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate CFrame* GetHoveredFramePrototype();

        /// <summary>
        /// Takes and returns an int. ConvertHandleType implements it by returning its argument
        /// unchanged.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate int ConvertHandleTypePrototype(int i);

        /// <summary>
        /// Takes one frame and returns nothing.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void FrameClearAllPointsPrototype(BRASANIA.Warcraft3.CFrame* frame);

        /// <summary>
        /// Takes a parent frame and an index and returns a frame pointer.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate BRASANIA.Warcraft3.CFrame* FrameGetChildPrototype(BRASANIA.Warcraft3.CFrame* frame, int index);

        /// <summary>
        /// Points run row by row from top-left, so the value is row * 3 + column. For example,
        /// BOTTOM is row 2, column 1, which gives 2 * 3 + 1 = 7. The ints cross into native calls
        /// unchanged.
        /// </summary>
        public enum FramePoint
        {
            TOPLEFT = 0,
            TOP = 1,
            TOPRIGHT = 2,
            LEFT = 3,
            CENTER = 4,
            RIGHT = 5,
            BOTTOMLEFT = 6,
            BOTTOM = 7,
            BOTTOMRIGHT = 8
        };


        /// <summary>
        /// Sets an absolute anchor. x and y are float pointers, so callers pass the addresses of
        /// floats rather than values.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void FrameSetAbsPointPrototype(BRASANIA.Warcraft3.CFrame* frame, FramePoint point, float* x, float* y);

        /// <summary>
        /// Takes a frame and a relative frame. ExtendGameView calls FrameSetAllPoints with world
        /// frame 0 and game UI frame 0.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void FrameSetAllPointsPrototype(BRASANIA.Warcraft3.CFrame* frame, CFrame* frameRelative);

        /// <summary>
        /// The bool uses default delegate marshalling, which is a 4-byte Win32 BOOL.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void FrameSetEnablePrototype(BRASANIA.Warcraft3.CFrame* frame, bool enabled);

        /// <summary>
        /// Takes a font path as a string handle, a height by pointer and a flags int.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void FrameSetFontPrototype(BRASANIA.Warcraft3.CFrame* frame, BRASANIA.Warcraft3.Jass.Primitives.JassStringArg text, float* height, int flags);

        /// <summary>
        /// Takes both bounds by pointer, in the same way as the other real arguments in these
        /// shapes.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void FrameSetMinMaxValuePrototype(BRASANIA.Warcraft3.CFrame* frame, float* minValue, float* maxValue);

        /// <summary>
        /// Takes a model path as a string handle, followed by two ints: model type and flags.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void FrameSetModelPrototype(BRASANIA.Warcraft3.CFrame* frame, BRASANIA.Warcraft3.Jass.Primitives.JassStringArg pathHandle, int modelType, int flags);

        /// <summary>
        /// BlzFrameSetModel's shape: a camera index where the Dz form has a model type and flags.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void BlzFrameSetModelPrototype(BRASANIA.Warcraft3.CFrame* frame, BRASANIA.Warcraft3.Jass.Primitives.JassStringArg pathHandle, int cameraIndex);

        /// <summary>
        /// Takes the child frame first and the new parent second.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void FrameSetParentPrototype(BRASANIA.Warcraft3.CFrame* frame, BRASANIA.Warcraft3.CFrame* parent);

        /// <summary>
        /// Sets a relative anchor from the frame's own point, a target frame, the target's point
        /// and x, y offsets by pointer. Both points use FramePoint numbering.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void FrameSetPointPrototype(BRASANIA.Warcraft3.CFrame* frame, FramePoint point, CFrame* frameRelative, FramePoint relativePoint, float* x, float* y);

        /// <summary>
        /// Takes width and height by pointer. FrameSetWidth and FrameSetHeight pass null for the
        /// dimension they leave alone.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void FrameSetSizePrototype(BRASANIA.Warcraft3.CFrame* frame, float* width, float* height);

        /// <summary>
        /// Takes a frame and two ints, named primary prop and flags.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void FrameSetSpriteAnimatePrototype(BRASANIA.Warcraft3.CFrame* frame, int primaryProp, int flags);

        /// <summary>
        /// Takes the vertical alignment before the horizontal one.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void FrameSetTextAlignmentPrototype(BRASANIA.Warcraft3.CFrame* frame, int vert, int horz);

        /// <summary>
        /// Takes a texture path as a string handle, an int flag and a blend bool.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void FrameSetTexturePrototype(BRASANIA.Warcraft3.CFrame* frame, BRASANIA.Warcraft3.Jass.Primitives.JassStringArg pathHandle, int flag, bool blend);

        /// <summary>
        /// Takes the frame first and the tooltip frame second.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void FrameSetTooltipPrototype(BRASANIA.Warcraft3.CFrame* frame, CFrame* tooltip);

        /// <summary>
        /// HideOriginFrames calls FrameSetVisible with either true or false for every frame it
        /// touches.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void FrameSetVisiblePrototype(CFrame* frame, bool visible);

        /// <summary>
        /// Generic shape for a void call whose only argument is a frame.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void FramePrototype(BRASANIA.Warcraft3.CFrame* frame);

        /// <summary>
        /// Generic shape that takes a frame and returns a frame pointer.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate CFrame* FrameRetPrototype(BRASANIA.Warcraft3.CFrame* frame);

        /// <summary>
        /// Takes a file name as a string handle and returns a bool.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate bool LoadTocPrototype(BRASANIA.Warcraft3.Jass.Primitives.JassStringArg filenameHandle);

        /// <summary>
        /// Generic setter for a bool value on a frame.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void SetBoolPrototype(CFrame* frame, bool flag);

        /// <summary>
        /// Generic setter for a real value, passed by pointer like the other reals here.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void SetFloatPrototype(CFrame* frame, float* value);

        /// <summary>
        /// Generic setter for an int value on a frame.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void SetIntPrototype(CFrame* frame, int value);

        /// <summary>
        /// Generic setter for a string value, passed as a string handle.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate void SetStrPrototype(CFrame* frame, BRASANIA.Warcraft3.Jass.Primitives.JassStringArg strHandle);

        /// <summary>
        /// Takes four int channels and returns one packed int. ConvertColor implements it.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate int ConvertColorPrototype(int r, int g, int b, int a);

        /// <summary>
        /// Bound as the Ce native FrameGetScale with signature (Hframehandle;)R: a frame goes in
        /// and a real comes out through JassRealRet.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate BRASANIA.Warcraft3.Jass.Primitives.JassRealRet RealRetPrototype(CFrame* frame);

        /// <summary>
        /// Generic getter that returns an int from a frame.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate int IntRetPrototype(CFrame* frame);

        /// <summary>
        /// Generic getter that returns a bool from a frame.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate bool BoolRetPrototype(CFrame* frame);

        /// <summary>
        /// Takes a trigger handle, a frame and an event code and returns an int. The same three
        /// values make up a FrameEventData entry.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe delegate int TriggerRegisterFrameEventPrototype(BRASANIA.Warcraft3.Jass.Types.JassTrigger triggerHandle, BRASANIA.Warcraft3.CFrame* frame, FrameEvent eventId);

        /// <summary>
        /// HideOriginFrames implements this shape and sets all its fixed frames hidden or shown
        /// from the one flag.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void HideOriginFramesPrototype(bool flag);

        /// <summary>
        /// EnableUIAutoPosition implements this shape by storing only the flag that the
        /// layer-update hooks read.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void EnableUIAutoPositionPrototype(bool flag);

        /// <summary>
        /// Takes four pointer-sized raw arguments and returns an int. Frame.FDFileRead is built
        /// from this shape with Marshal.GetDelegateForFunctionPointer.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate int FDFileReadPrototype(nint path, nint a2, nint a3, nint a4);

        /// <summary>
        /// Under thiscall, the CGameUI pointer travels as the instance (ECX on x86) rather than on
        /// the stack. Both attributes must say thiscall for hooking and marshalling to agree.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.MicrosoftThiscall)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.ThisCall)]
        public unsafe delegate CGameUI* SetupGameUIPrototype(CGameUI* gameUI);

        /// <summary>
        /// Takes the game UI as the instance plus the multiboard frame, and returns an int.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.MicrosoftThiscall)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.ThisCall)]
        public unsafe delegate int SetupMultiboardFramePrototype(CGameUI* gameUI, BRASANIA.Warcraft3.CFrame* multiboard);

        /// <summary>
        /// One shape serves both the show and the hide timer-dialog hooks, which are created at two
        /// separate addresses.
        /// </summary>
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.MicrosoftThiscall)]
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.ThisCall)]
        public unsafe delegate int SetupTimerDialogFramePrototype(CGameUI* gameUI, BRASANIA.Warcraft3.CFrame* timerDialog);

        #endregion
    }
}
