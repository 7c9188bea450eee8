/*
 * Declares the managed signatures of the game's timer and timer-dialog natives as nested delegate
 * types of Native.Raw, so a native's address can be wrapped as a callable delegate or hooked. Each
 * delegate carries two attributes that both name cdecl, one read by Reloaded.Hooks and one by .NET
 * interop marshalling; keeping them identical makes both paths pass arguments and clean the stack
 * the same way.
 */
namespace BRASANIA.Warcraft3;

using Reloaded.Hooks.Definitions.X86;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;
using System.Runtime.InteropServices;

public static partial class Native
{
    public static partial class Raw
    {
        /// <summary>
        /// Real parameters are typed JassRealArg here, while real results below are typed
        /// JassRealRet; new signatures should follow the same split.
        /// </summary>
        [Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void TimerDialogSetSpeedPrototype(JassTimerDialog whichDialog, JassRealArg speedMultFactor);

        /// <summary>
        /// Channels are positional, so the order red, green, blue, alpha must match the native
        /// exactly; swapping two would silently recolour.
        /// </summary>
        [Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void TimerDialogSetTimeColorPrototype(
            JassTimerDialog whichDialog,
            JassInteger red,
            JassInteger green,
            JassInteger blue,
            JassInteger alpha
        );

        [Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void TimerDialogSetTitleColorPrototype(
            JassTimerDialog whichDialog,
            JassInteger red,
            JassInteger green,
            JassInteger blue,
            JassInteger alpha
        );

        [Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void TimerDialogSetTitlePrototype(JassTimerDialog whichDialog, JassStringArg title);

        /// <summary>
        /// The three getters share one shape, a timer in and a JassRealRet out, and differ only in
        /// which native address they are bound to.
        /// </summary>
        [Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet TimerGetElapsedPrototype(JassTimer whichTimer);

        [Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet TimerGetRemainingPrototype(JassTimer whichTimer);

        [Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet TimerGetTimeoutPrototype(JassTimer whichTimer);

        /// <summary>
        /// Argument order is timer, timeout, periodic flag, then the handler as JassCode.
        /// </summary>
        [Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void TimerStartPrototype(
            JassTimer whichTimer,
            JassRealArg timeout,
            JassBoolean periodic,
            JassCode handlerFunc
        );
    }
}
