using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Warcraft3;

/// <summary>
/// A player of the running game. Only its routines are used.
/// </summary>
public unsafe struct CPlayerWar3
{
    public static class Addresses
    {
        public static readonly nint CPlayerWar3__DispatchPlayerEvent = Module.ToModule(0x1200610); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CPlayerWar3__DispatchPlayerUnitEvent = Module.ToModule(0x1200620); // Not in the first commit: the stand-in game serves this value.
    }

    public static class Raw
    {
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CPlayerWar3__DispatchPlayerEventPrototype(CPlayerWar3* player, int eventId, int a3, int a4, int a5);

        public static readonly CPlayerWar3__DispatchPlayerEventPrototype CPlayerWar3__DispatchPlayerEvent =
            Marshal.GetDelegateForFunctionPointer<CPlayerWar3__DispatchPlayerEventPrototype>(Addresses.CPlayerWar3__DispatchPlayerEvent);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CPlayerWar3__DispatchPlayerUnitEventPrototype(CPlayerWar3* player, int eventId, CUnit* unit);

        public static readonly CPlayerWar3__DispatchPlayerUnitEventPrototype CPlayerWar3__DispatchPlayerUnitEvent =
            Marshal.GetDelegateForFunctionPointer<CPlayerWar3__DispatchPlayerUnitEventPrototype>(Addresses.CPlayerWar3__DispatchPlayerUnitEvent);
    }

    /// <summary>
    /// The game's player of that script player, found by its id.
    /// </summary>
    public static CPlayerWar3* FromHandle(JassPlayer player)
    {
        return CGameWar3.Current->GetPlayerFromId(Native.GetPlayerId(player));
    }

    /// <summary>
    /// Raises a player event for this player. CustomEvents passes 0 for a3 to a5.
    /// </summary>
    public void DispatchPlayerEvent(int eventId, int a3, int a4, int a5)
    {
        fixed (CPlayerWar3* thisPtr = &this)
        {
            Raw.CPlayerWar3__DispatchPlayerEvent(thisPtr, eventId, a3, a4, a5);
        }
    }

    public void DispatchPlayerUnitEvent(int eventId, CUnit* unit)
    {
        fixed (CPlayerWar3* thisPtr = &this)
        {
            Raw.CPlayerWar3__DispatchPlayerUnitEvent(thisPtr, eventId, unit);
        }
    }
}
