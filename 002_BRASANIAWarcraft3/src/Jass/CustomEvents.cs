/*
 * Lets managed code raise script trigger events and lets scripts register for events the engine
 * would otherwise refuse. It does this by hooking the engine's event-registration natives and the
 * getters for the triggering trigger, player and event id. A registration hook applies its byte
 * patch only for events first passed to an Allow overload. In that case it saves some bytes inside
 * the native's code, writes 0xFF over them, calls the original native, then writes the saved bytes
 * back. FireEvent pushes a trigger, player and event id onto three parallel stacks, and the getter
 * hooks read the top of those stacks while that trigger runs. The Dispatch methods instead pass
 * 0x80200 plus the enum value to dispatch calls on engine game-state, player or unit objects.
 */
using System.Diagnostics.CodeAnalysis;
using Reloaded.Hooks;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Warcraft3.Jass;

public class CustomEvents
{
    /// <summary>
    /// Hook targets, each computed from a module-relative offset by Module.ToModule when the nested
    /// class is first used. Each one is the target of exactly one hook created in the constructor.
    /// </summary>
    private static class Addresses
    {
        public static readonly nint TriggerRegisterGameEvent = Module.ToModule(4904784);
        public static readonly nint TriggerRegisterPlayerEvent = Module.ToModule(4906144);
        public static readonly nint TriggerRegisterUnitEvent = Module.ToModule(4908000);
        public static readonly nint TriggerRegisterPlayerUnitEvent = Module.ToModule(4906800);
        public static readonly nint GetTriggerPlayer = Module.ToModule(4812288);
        public static readonly nint GetTriggeringTrigger = Module.ToModule(4813088);
        public static readonly nint GetTriggerEventId = Module.ToModule(4812208);
    }

    /// <summary>
    /// Delegate signatures for the hooked natives. The Cdecl attribute tells Reloaded.Hooks how
    /// arguments and return values cross between engine code and the managed handlers below.
    /// </summary>
    private static class Raw
    {
        [Function(CallingConventions.Cdecl)]
        public delegate JassEvent TriggerRegisterGameEventPrototype(JassTrigger trigger, JassGameEvent e);

        [Function(CallingConventions.Cdecl)]
        public delegate JassEvent TriggerRegisterPlayerEventPrototype(JassTrigger trigger, JassPlayer player,
            JassPlayerEvent e);

        [Function(CallingConventions.Cdecl)]
        public delegate JassEvent TriggerRegisterUnitEventPrototype(JassTrigger trigger, JassUnit unit, JassUnitEvent e);

        [Function(CallingConventions.Cdecl)]
        public delegate JassEvent TriggerRegisterPlayerUnitEventPrototype(JassTrigger trigger, JassPlayer player,
            JassPlayerUnitEvent e, JassBooleanExpression filter);

        [Function(CallingConventions.Cdecl)]
        public delegate JassPlayer GetTriggerPlayerPrototype();

        [Function(CallingConventions.Cdecl)]
        public delegate JassTrigger GetTriggeringTriggerPrototype();

        [Function(CallingConventions.Cdecl)]
        public delegate int GetTriggerEventIdPrototype();
    }

    private readonly IHook<Raw.TriggerRegisterGameEventPrototype> TriggerRegisterGameEventHook;
    private readonly IHook<Raw.TriggerRegisterPlayerEventPrototype> TriggerRegisterPlayerEventHook;
    private readonly IHook<Raw.TriggerRegisterUnitEventPrototype> TriggerRegisterUnitEventHook;
    private readonly IHook<Raw.TriggerRegisterPlayerUnitEventPrototype> TriggerRegisterPlayerUnitEventHook;
    private readonly IHook<Raw.GetTriggerPlayerPrototype> GetTriggerPlayerHook;
    private readonly IHook<Raw.GetTriggeringTriggerPrototype> GetTriggeringTriggerHook;
    private readonly IHook<Raw.GetTriggerEventIdPrototype> GetTriggerEventIdHook;
    /// <summary>
    /// These three stacks are pushed and popped together, and only by FireEvent, so one index
    /// across them describes one fire.
    /// </summary>
    private readonly Stack<JassTrigger> triggeringTrigger = new();
    /// <summary>
    /// A null entry makes GetTriggerPlayer fall back to the engine's own triggering player for that
    /// fire.
    /// </summary>
    private readonly Stack<JassPlayer?> triggeringPlayer = new();
    private readonly Stack<int> triggeringEventId = new();
    private readonly HashSet<JassTrigger> customTriggers = new();
    /// <summary>
    /// Events added by the Allow overloads. Registration applies the byte patch only for events in
    /// these sets.
    /// </summary>
    private readonly HashSet<JassGameEvent> allowedGameEvents = new();
    private readonly HashSet<JassPlayerEvent> allowedPlayerEvents = new();
    private readonly HashSet<JassUnitEvent> allowedUnitEvents = new();
    private readonly HashSet<JassPlayerUnitEvent> allowedPlayerUnitEvents = new();

    /// <summary>
    /// Creates and activates all seven hooks here, so registration and the context getters are
    /// redirected once the constructor returns. Each handler reaches the engine's code through its
    /// hook's OriginalFunction.
    /// </summary>
    public CustomEvents(ReloadedHooks hooks)
    {
        TriggerRegisterGameEventHook = hooks.CreateHook<Raw.TriggerRegisterGameEventPrototype>(TriggerRegisterGameEvent,
            Addresses.TriggerRegisterGameEvent.ToInt64()).Activate();
        TriggerRegisterPlayerEventHook = hooks.CreateHook<Raw.TriggerRegisterPlayerEventPrototype>(
            TriggerRegisterPlayerEvent, Addresses.TriggerRegisterPlayerEvent.ToInt64()).Activate();
        TriggerRegisterUnitEventHook = hooks.CreateHook<Raw.TriggerRegisterUnitEventPrototype>(TriggerRegisterUnitEvent,
            Addresses.TriggerRegisterUnitEvent.ToInt64()).Activate();
        TriggerRegisterPlayerUnitEventHook = hooks.CreateHook<Raw.TriggerRegisterPlayerUnitEventPrototype>(
            TriggerRegisterPlayerUnitEvent, Addresses.TriggerRegisterPlayerUnitEvent.ToInt64()).Activate();
        GetTriggerPlayerHook = hooks.CreateHook<Raw.GetTriggerPlayerPrototype>(GetTriggerPlayer,
            Addresses.GetTriggerPlayer.ToInt64()).Activate();
        GetTriggeringTriggerHook = hooks.CreateHook<Raw.GetTriggeringTriggerPrototype>(GetTriggeringTrigger,
            Addresses.GetTriggeringTrigger.ToInt64()).Activate();
        GetTriggerEventIdHook = hooks.CreateHook<Raw.GetTriggerEventIdPrototype>(GetTriggerEventId,
            Addresses.GetTriggerEventId.ToInt64()).Activate();
    }

    /// <summary>
    /// Patches only when the event was allowed. Both bytes are read before the write so they can be
    /// put back after the original native returns. Example: after Allow(e), registering e writes
    /// 0xFF to both bytes, calls through, then restores the saved values. For an event that was not
    /// allowed, the nullable backups stay null and no memory is touched.
    /// </summary>
    private JassEvent TriggerRegisterGameEvent(JassTrigger trigger, JassGameEvent e)
    {
        byte? backup1 = null;
        byte? backup2 = null;

        if (allowedGameEvents.Contains(e))
        {
            backup1 = Memory.Read<byte>(Module.ToModule(4904870));
            backup2 = Memory.Read<byte>(Module.ToModule(4904881));
            Memory.Write(Module.ToModule(4904870), (byte)0xFF);
            Memory.Write(Module.ToModule(4904881), (byte)0xFF);
        }

        var output = TriggerRegisterGameEventHook.OriginalFunction(trigger, e);

        if (backup1.HasValue)
        {
            Memory.Write(Module.ToModule(4904870), backup1.Value);
        }

        if (backup2.HasValue)
        {
            Memory.Write(Module.ToModule(4904881), backup2.Value);
        }

        return output;
    }

    /// <summary>
    /// Same read, patch, call and restore sequence as game-event registration, applied to two
    /// different bytes inside the player-event native.
    /// </summary>
    private JassEvent TriggerRegisterPlayerEvent(JassTrigger trigger, JassPlayer player, JassPlayerEvent e)
    {
        byte? backup1 = null;
        byte? backup2 = null;

        if (allowedPlayerEvents.Contains(e))
        {
            backup1 = Memory.Read<byte>(Module.ToModule(4906236));
            backup2 = Memory.Read<byte>(Module.ToModule(4906249));
            Memory.Write(Module.ToModule(4906236), (byte)0xFF);
            Memory.Write(Module.ToModule(4906249), (byte)0xFF);
        }

        var output = TriggerRegisterPlayerEventHook.OriginalFunction(trigger, player, e);

        if (backup1.HasValue)
        {
            Memory.Write(Module.ToModule(4906236), backup1.Value);
        }

        if (backup2.HasValue)
        {
            Memory.Write(Module.ToModule(4906249), backup2.Value);
        }

        return output;
    }

    /// <summary>
    /// Unit registration patches four bytes rather than two. Each byte is saved and restored on its
    /// own, and all four are written only for allowed events.
    /// </summary>
    private JassEvent TriggerRegisterUnitEvent(JassTrigger trigger, JassUnit unit, JassUnitEvent e)
    {
        byte? backup1 = null;
        byte? backup2 = null;
        byte? backup3 = null;
        byte? backup4 = null;

        if (allowedUnitEvents.Contains(e))
        {
            backup1 = Memory.Read<byte>(Module.ToModule(4908107));
            backup2 = Memory.Read<byte>(Module.ToModule(4908120));
            backup3 = Memory.Read<byte>(Module.ToModule(4908145));
            backup4 = Memory.Read<byte>(Module.ToModule(4908158));
            Memory.Write(Module.ToModule(4908107), (byte)0xFF);
            Memory.Write(Module.ToModule(4908120), (byte)0xFF);
            Memory.Write(Module.ToModule(4908145), (byte)0xFF);
            Memory.Write(Module.ToModule(4908158), (byte)0xFF);
        }

        var output = TriggerRegisterUnitEventHook.OriginalFunction(trigger, unit, e);

        if (backup1.HasValue)
        {
            Memory.Write(Module.ToModule(4908107), backup1.Value);
        }

        if (backup2.HasValue)
        {
            Memory.Write(Module.ToModule(4908120), backup2.Value);
        }

        if (backup3.HasValue)
        {
            Memory.Write(Module.ToModule(4908145), backup3.Value);
        }

        if (backup4.HasValue)
        {
            Memory.Write(Module.ToModule(4908158), backup4.Value);
        }

        return output;
    }

    /// <summary>
    /// Same two-byte pattern as the other handlers. The filter expression is passed through
    /// unchanged to the original native.
    /// </summary>
    private JassEvent TriggerRegisterPlayerUnitEvent(JassTrigger trigger, JassPlayer player, JassPlayerUnitEvent e,
        JassBooleanExpression filter)
    {
        byte? backup1 = null;
        byte? backup2 = null;

        if (allowedPlayerUnitEvents.Contains(e))
        {
            backup1 = Memory.Read<byte>(Module.ToModule(4906892));
            backup2 = Memory.Read<byte>(Module.ToModule(4906905));
            Memory.Write(Module.ToModule(4906892), (byte)0xFF);
            Memory.Write(Module.ToModule(4906905), (byte)0xFF);
        }

        var output = TriggerRegisterPlayerUnitEventHook.OriginalFunction(trigger, player, e, filter);

        if (backup1.HasValue)
        {
            Memory.Write(Module.ToModule(4906892), backup1.Value);
        }

        if (backup2.HasValue)
        {
            Memory.Write(Module.ToModule(4906905), backup2.Value);
        }

        return output;
    }

    /// <summary>
    /// Inside a FireEvent call the top stack entry wins. If that entry is null, or the stack is
    /// empty outside any fire, the engine's own triggering player is returned.
    /// </summary>
    private JassPlayer GetTriggerPlayer()
    {
        if (triggeringPlayer.TryPeek(out var player))
        {
            return player ?? GetTriggerPlayerHook.OriginalFunction();
        }

        return GetTriggerPlayerHook.OriginalFunction();
    }

    /// <summary>
    /// Returns the trigger FireEvent is currently running, or the engine's own value when no fire
    /// is in progress.
    /// </summary>
    private JassTrigger GetTriggeringTrigger()
    {
        if (triggeringTrigger.TryPeek(out var trigger))
        {
            return trigger;
        }

        return GetTriggeringTriggerHook.OriginalFunction();
    }

    /// <summary>
    /// The id pushed by FireEvent is returned exactly as given, with no 0x80200 offset added.
    /// Outside a fire the engine's value is used.
    /// </summary>
    private int GetTriggerEventId()
    {
        if (triggeringEventId.TryPeek(out var eventId))
        {
            return eventId;
        }

        return GetTriggerEventIdHook.OriginalFunction();
    }

    /// <summary>
    /// Pushes the context before evaluating, so the trigger's conditions and actions both see it
    /// through the getter hooks. The &amp;&amp; short-circuits, so conditions are not evaluated
    /// when the trigger is disabled, and actions run only when the conditions return true. Popping
    /// afterwards makes an outer fire's context visible again. Example: FireEvent(t, null, 5) makes
    /// GetTriggerEventId return 5 while t runs, and GetTriggerPlayer returns the engine's value.
    /// </summary>
    public void FireEvent(JassTrigger trigger, JassPlayer? player, int eventId)
    {
        triggeringTrigger.Push(trigger);
        triggeringPlayer.Push(player);
        triggeringEventId.Push(eventId);

        if (Native.IsTriggerEnabled(trigger) && Native.TriggerEvaluate(trigger))
        {
            Native.TriggerExecute(trigger);
        }

        triggeringTrigger.Pop();
        triggeringPlayer.Pop();
        triggeringEventId.Pop();
    }

    /// <summary>
    /// Allowing the same event twice has no further effect because the set ignores duplicates.
    /// Nothing in this class removes an event once it has been allowed.
    /// </summary>
    public void Allow(JassGameEvent e)
    {
        allowedGameEvents.Add(e);
    }

    public void Allow(JassPlayerEvent e)
    {
        allowedPlayerEvents.Add(e);
    }

    public void Allow(JassUnitEvent e)
    {
        allowedUnitEvents.Add(e);
    }

    public void Allow(JassPlayerUnitEvent e)
    {
        allowedPlayerUnitEvents.Add(e);
    }

    /// <summary>
    /// Returns silently when there is no current game or no game state. Otherwise the engine
    /// receives 0x80200 plus the enum value with a null argument. Example: an enum value of 2
    /// dispatches 0x80202.
    /// </summary>
    public unsafe void DispatchGameEvent(JassGameEvent whichEvent)
    {
        var gameWar3 = CGameWar3.Current;
        if (gameWar3 == null)
        {
            return;
        }

        var gameState = gameWar3->GetGameState();
        if (gameState == null)
        {
            return;
        }

        gameState->DispatchEvent(0x80200 + (int)whichEvent, null);
    }

    /// <summary>
    /// The raw player pointer is used without a null check. The three trailing zeros are passed to
    /// the engine as they are.
    /// </summary>
    public unsafe void DispatchPlayerEvent(CPlayerWar3* player, JassPlayerEvent whichEvent)
    {
        player->DispatchPlayerEvent(0x80200 + (int)whichEvent, 0, 0, 0);
    }

    /// <summary>
    /// Uses the same 0x80200 offset as the other dispatchers and calls the unit directly. The
    /// pointer is not checked.
    /// </summary>
    public unsafe void DispatchUnitEvent(CUnit* unit, JassUnitEvent whichEvent)
    {
        unit->DispatchUnitEvent(0x80200 + (int)whichEvent);
    }

    /// <summary>
    /// The event id uses the same offset. The unit pointer is forwarded to the player's dispatch
    /// without any check.
    /// </summary>
    public unsafe void DispatchPlayerUnitEvent(CPlayerWar3* player, JassPlayerUnitEvent whichEvent, CUnit* unit)
    {
        player->DispatchPlayerUnitEvent(0x80200 + (int)whichEvent, unit);
    }

    /// <summary>
    /// Overload that takes a handle: it resolves the engine player first and does nothing if the
    /// handle maps to no player.
    /// </summary>
    public unsafe void DispatchPlayerEvent(JassPlayer whichPlayer, JassPlayerEvent whichEvent)
    {
        var player = CPlayerWar3.FromHandle(whichPlayer);
        if (player == null)
        {
            return;
        }

        DispatchPlayerEvent(player, whichEvent);
    }
}
