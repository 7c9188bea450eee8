using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;

namespace BRASANIA.Warcraft3;

/// <summary>
/// The portrait of the selected unit in the game UI.
/// </summary>
public struct CPortraitButton
{
    public static class Addresses
    {
        /// <summary>
        /// The layer update that lays the portrait out; Frame.cs hooks it.
        /// </summary>
        public static readonly nint CPortraitButton__OnLayerUpdate = Module.ToModule(0x1200B00); // Not in the first commit: the stand-in game serves this value.
    }

    public static class Raw
    {
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CPortraitButtonOnLayerUpdatePrototype(CPortraitButton* portraitButton, int a2, int a3, float* a4);
    }
}
