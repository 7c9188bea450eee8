using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;
using BRASANIA.Warcraft3.Jass.Primitives;

namespace BRASANIA.Warcraft3;

/// <summary>
/// The running game. The engine keeps the one object's pointer at War3.Addresses.CGameWar3Object;
/// the methods must be called through that pointer, never on a copy.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public unsafe struct CGameWar3
{
    /// <summary>
    /// Handed to RentJassInstanceIndex by War3.RunCode.
    /// </summary>
    [FieldOffset(0x08)]
    public int Field0008;

    [FieldOffset(0x10)]
    public CGameState* GameState; // Not in the first commit: the stand-in game serves this value.

    /// <summary>
    /// Null while no game exists.
    /// </summary>
    public static CGameWar3* Current => *(CGameWar3**)War3.Addresses.CGameWar3Object;

    public static class Addresses
    {
        public static readonly nint CGameWar3__UpdateVariable = Module.ToModule(0x1200100); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CGameWar3__GetPlayerFromId = Module.ToModule(0x1200110); // Not in the first commit: the stand-in game serves this value.
    }

    public static class Raw
    {
        /// <summary>
        /// Sets the script's real global called name (an ANSI string) to value.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CGameWar3__UpdateVariablePrototype(CGameWar3* game, nint name, float value);

        public static readonly CGameWar3__UpdateVariablePrototype CGameWar3__UpdateVariable =
            Marshal.GetDelegateForFunctionPointer<CGameWar3__UpdateVariablePrototype>(Addresses.CGameWar3__UpdateVariable);

        /// <summary>
        /// Returns null when no player has that id.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate CPlayerWar3* CGameWar3__GetPlayerFromIdPrototype(CGameWar3* game, int playerId);

        public static readonly CGameWar3__GetPlayerFromIdPrototype CGameWar3__GetPlayerFromId =
            Marshal.GetDelegateForFunctionPointer<CGameWar3__GetPlayerFromIdPrototype>(Addresses.CGameWar3__GetPlayerFromId);
    }

    /// <summary>
    /// Null while the game has no state yet.
    /// </summary>
    public CGameState* GetGameState() => GameState;

    public void UpdateVariable(nint name, float value)
    {
        fixed (CGameWar3* thisPtr = &this)
        {
            Raw.CGameWar3__UpdateVariable(thisPtr, name, value);
        }
    }

    public CPlayerWar3* GetPlayerFromId(int playerId)
    {
        fixed (CGameWar3* thisPtr = &this)
        {
            return Raw.CGameWar3__GetPlayerFromId(thisPtr, playerId);
        }
    }
}

/// <summary>
/// The game's state, reached through CGameWar3.GetGameState. Only its routines are used.
/// </summary>
public unsafe struct CGameState
{
    public static class Addresses
    {
        public static readonly nint CGameState__DispatchEvent = Module.ToModule(0x1200200); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CGameState__CreateHandle = Module.ToModule(0x1200210); // Not in the first commit: the stand-in game serves this value.
    }

    public static class Raw
    {
        /// <summary>
        /// Raises a game event; data may be null.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CGameState__DispatchEventPrototype(CGameState* gameState, int eventId, void* data);

        public static readonly CGameState__DispatchEventPrototype CGameState__DispatchEvent =
            Marshal.GetDelegateForFunctionPointer<CGameState__DispatchEventPrototype>(Addresses.CGameState__DispatchEvent);

        /// <summary>
        /// Returns the script handle of the agent, the 4-byte handle the game's natives use.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate int CGameState__CreateHandlePrototype(CGameState* gameState, CAgent* agent);

        public static readonly CGameState__CreateHandlePrototype CGameState__CreateHandle =
            Marshal.GetDelegateForFunctionPointer<CGameState__CreateHandlePrototype>(Addresses.CGameState__CreateHandle);
    }

    public void DispatchEvent(int eventId, void* data)
    {
        fixed (CGameState* thisPtr = &this)
        {
            Raw.CGameState__DispatchEvent(thisPtr, eventId, data);
        }
    }

    public JassHandle CreateHandle(CAgent* agent)
    {
        fixed (CGameState* thisPtr = &this)
        {
            return new JassHandle(Raw.CGameState__CreateHandle(thisPtr, agent));
        }
    }
}
