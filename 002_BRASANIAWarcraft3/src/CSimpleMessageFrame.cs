using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;

namespace BRASANIA.Warcraft3;

/// <summary>
/// A frame that shows lines of text, such as the game UI's unit message area.
/// </summary>
public unsafe struct CSimpleMessageFrame
{
    public static class Addresses
    {
        public static readonly nint CSimpleMessageFrame__AppendLine = Module.ToModule(0x1200400); // Not in the first commit: the stand-in game serves this value.
    }

    public static class Raw
    {
        /// <summary>
        /// text is ANSI and only has to live for the call.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CSimpleMessageFrame__AppendLinePrototype(CSimpleMessageFrame* frame, nint text);

        public static readonly CSimpleMessageFrame__AppendLinePrototype CSimpleMessageFrame__AppendLine =
            Marshal.GetDelegateForFunctionPointer<CSimpleMessageFrame__AppendLinePrototype>(Addresses.CSimpleMessageFrame__AppendLine);
    }

    public void AppendLine(string text)
    {
        using var ansiText = new SafeAnsiString(text);
        fixed (CSimpleMessageFrame* thisPtr = &this)
        {
            Raw.CSimpleMessageFrame__AppendLine(thisPtr, ansiText.DangerousGetHandle());
        }
    }
}
