using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;

namespace BRASANIA.Warcraft3;

/// <summary>
/// A layer of the game's UI, the level at which frames find what lies under the cursor.
/// </summary>
public struct CLayer
{
    public static class Addresses
    {
        /// <summary>
        /// A global of the game that holds the active layer's pointer, zero while there is none.
        /// </summary>
        public static readonly nint ActiveLayer = Module.ToModule(0x1200900); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CLayer__FindLayerUnderCursor = Module.ToModule(0x1200910); // Not in the first commit: the stand-in game serves this value.
    }

    public static class Raw
    {
        /// <summary>
        /// Returns the frame under the cursor in layer, or zero. Frame.cs passes the module address
        /// 0x10E8DE8 as a2.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public delegate nint CLayer__FindLayerUnderCursorPrototype(nint layer, nint a2);

        public static readonly CLayer__FindLayerUnderCursorPrototype CLayer__FindLayerUnderCursor =
            Marshal.GetDelegateForFunctionPointer<CLayer__FindLayerUnderCursorPrototype>(Addresses.CLayer__FindLayerUnderCursor);
    }
}
