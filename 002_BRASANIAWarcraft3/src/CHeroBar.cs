using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;

namespace BRASANIA.Warcraft3;

/// <summary>
/// The bar of hero buttons in the game UI.
/// </summary>
public struct CHeroBar
{
    public static class Addresses
    {
        /// <summary>
        /// The layer update that lays the hero bar out; Frame.cs hooks it.
        /// </summary>
        public static readonly nint CHeroBar__OnLayerUpdate = Module.ToModule(0x1200A00); // Not in the first commit: the stand-in game serves this value.
    }

    public static class Raw
    {
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CHeroBarOnLayerUpdatePrototype(CHeroBar* heroBar, int a2);
    }
}
