// Stand-in for Warcraft III's Game.dll: the script natives of the game that the stand-in plays, each
// doing its work on the small world of the loaded map (World). They stand at the natives' own
// addresses (BRASANIA.Warcraft3.Native.Addresses), where the plug-in calls and hooks them.
using System.Globalization;
using System.Runtime.InteropServices;
using BRASANIA.Warcraft3;

namespace Warcraft3;

// Natives are cdecl. Every argument fits an integer register on 64-bit (an integer, code, boolean,
// handle, or a pointer: reals come as float*, strings as the engine's string record), so one shape per
// argument count serves all; the callee reads the low part it needs. Results: integers, booleans,
// handles and string handles as integers, reals as their float bits.
[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate nint Native0();
[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate nint Native1(nint a);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate nint Native2(nint a, nint b);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate nint Native3(nint a, nint b, nint c);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate nint Native4(nint a, nint b, nint c, nint d);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate nint Native5(nint a, nint b, nint c, nint d, nint e);
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate nint Native11(nint a, nint b, nint c, nint d, nint e, nint f, nint g, nint h, nint i, nint j, nint k);

/// <summary>
/// One native of the game: its name and common.j signature, bound through BindNative on each map
/// load, and its implementation.
/// </summary>
public sealed record NativeDefinition(string Name, string Signature, Delegate Implementation);

public static unsafe partial class Natives
{
    private static World World => Game.World;

    private static int I(nint a) => (int)a;
    private static float R(nint a) => *(float*)a;
    private static bool B(nint a) => (byte)a != 0;
    private static string? S(nint a) => Strings.FromRecord(a);
    private static nint Real(float value) => BitConverter.SingleToInt32Bits(value);
    private static nint Bool(bool value) => value ? 1 : 0;
    private static nint Str(string? value) => value is null ? 0 : Strings.ToHandle(value);
    private static nint Handle(Agent? agent) => agent?.Handle ?? 0;

    /// <summary>
    /// The trigger, event and player of the event being handled, innermost last.
    /// </summary>
    private static readonly Stack<(Trigger Trigger, int EventId, Player? Player)> firing = new();
    private static readonly Stack<Timer> expired = new();

    public static List<NativeDefinition> Definitions() => new()
    {
        // Player. The stand-in world has 28 player slots (Sync.cs takes ids below 28), the last four
        // of them neutral.
        new("GetBJMaxPlayers", "()I", new Native0(() => World.PlayerSlots - 4)),
        new("Player", "(I)Hplayer;", new Native1(id => Handle(World.GetPlayer(I(id))))),
        new("GetLocalPlayer", "()Hplayer;", new Native0(() => Handle(World.GetPlayer(0)))),
        new("GetPlayerId", "(Hplayer;)I", new Native1(p => World.Get<Player>(p)?.Id ?? -1)),
        new("GetPlayerName", "(Hplayer;)S", new Native1(p => Str(World.Get<Player>(p)?.Name))),

        // Conversions and strings
        new("I2S", "(I)S", new Native1(i => Str(I(i).ToString(CultureInfo.InvariantCulture)))),
        new("R2S", "(R)S", new Native1(r => Str(R(r).ToString("0.000", CultureInfo.InvariantCulture)))),
        new("S2I", "(S)I", new Native1(s => ParseLeadingInteger(S(s)))),
        new("SubString", "(SII)S", new Native3((s, start, end) => Str(SubString(S(s), I(start), I(end))))),
        // As the game's other Convert natives, it gives back its integer.
        new("ConvertMouseButtonType", "(I)Hmousebuttontype;", new Native1(i => i)),

        // Units and widgets
        new("CreateUnit", "(Hplayer;IRRR)Hunit;", new Native5(CreateUnit)),
        new("GetUnitTypeId", "(Hunit;)I", new Native1(u => World.Get<Unit>(u)?.TypeId ?? 0)),
        new("GetUnitName", "(Hunit;)S", new Native1(u => Str(UnitName(World.Get<Unit>(u))))),
        new("GetOwningPlayer", "(Hunit;)Hplayer;", new Native1(u => Handle(World.Get<Unit>(u)?.Owner))),
        new("GetUnitX", "(Hunit;)R", new Native1(u => Real(World.Get<Unit>(u)?.X ?? 0))),
        new("GetWidgetLife", "(Hwidget;)R", new Native1(w => Real(World.Get<Widget>(w)?.Life ?? 0))),
        new("SetWidgetLife", "(Hwidget;R)V", new Native2(SetWidgetLife)),
        new("KillUnit", "(Hunit;)V", new Native1(KillUnit)),

        // Text
        new("DisplayTextToPlayer", "(Hplayer;RRS)V", new Native4(DisplayTextToPlayer)),

        // Triggers
        new("CreateTrigger", "()Htrigger;", new Native0(() => Handle(World.Add(new Trigger())))),
        new("TriggerAddAction", "(Htrigger;C)Htriggeraction;", new Native2(TriggerAddAction)),
        new("Condition", "(C)Hconditionfunc;", new Native1(code => Handle(World.Add(new BoolExpr(I(code)))))),
        new("TriggerAddCondition", "(Htrigger;Hboolexpr;)Htriggercondition;", new Native2(TriggerAddCondition)),
        new("TriggerEvaluate", "(Htrigger;)B", new Native1(t => Bool(World.Get<Trigger>(t) is { } trigger && Evaluate(trigger)))),
        new("TriggerExecute", "(Htrigger;)V", new Native1(t => { if (World.Get<Trigger>(t) is { } trigger) Execute(trigger); return 0; })),
        new("IsTriggerEnabled", "(Htrigger;)B", new Native1(t => Bool(World.Get<Trigger>(t)?.Enabled ?? false))),
        new("GetTriggeringTrigger", "()Htrigger;", new Native0(() => firing.TryPeek(out var f) ? f.Trigger.Handle : 0)),
        new("GetTriggerEventId", "()Heventid;", new Native0(() => firing.TryPeek(out var f) ? f.EventId : 0)),
        new("GetTriggerPlayer", "()Hplayer;", new Native0(() => firing.TryPeek(out var f) ? Handle(f.Player) : 0)),
        new("TriggerRegisterGameEvent", "(Htrigger;Hgameevent;)Hevent;", new Native2((t, e) => Register(t, I(e), null))),
        new("TriggerRegisterPlayerEvent", "(Htrigger;Hplayer;Hplayerevent;)Hevent;", new Native3((t, p, e) => Register(t, I(e), World.Get<Player>(p)))),
        new("TriggerRegisterUnitEvent", "(Htrigger;Hunit;Hunitevent;)Hevent;", new Native3((t, u, e) => Register(t, I(e), World.Get<Unit>(u)))),
        new("TriggerRegisterPlayerUnitEvent", "(Htrigger;Hplayer;Hplayerunitevent;Hboolexpr;)Hevent;", new Native4((t, p, e, _) => Register(t, I(e), World.Get<Player>(p)))),
        new("ExecuteFunc", "(S)V", new Native1(ExecuteFunc)),

        // Timers
        new("CreateTimer", "()Htimer;", new Native0(() => Handle(World.Add(new Timer())))),
        new("TimerStart", "(Htimer;RBC)V", new Native4(TimerStart)),
        new("GetExpiredTimer", "()Htimer;", new Native0(() => expired.TryPeek(out var timer) ? timer.Handle : 0)),

        // Images: the texture goes through the game's texture loader.
        new("CreateImage", "(SRRRRRRRRRI)Himage;", new Native11(CreateImage)),

        // Damage: inside the game's damaged event these report and change its damage; outside one,
        // none.
        new("GetEventDamage", "()R", new Native0(GetEventDamage)),
        new("GetEventDamageSource", "()Hunit;", new Native0(GetEventDamageSource)),
        new("BlzSetEventDamage", "(R)V", new Native1(SetEventDamage)),
    };

    /// <summary>
    /// Natives of the game's AI script (common.ai), bound by BindAiNatives.
    /// </summary>
    public static List<NativeDefinition> AiDefinitions() => new()
    {
        new("DebugS", "(S)V", new Native1(s => { Game.Say($"DebugS: {S(s)}"); return 0; })),
        new("GetPlayerUnitTypeCount", "(Hplayer;I)I", new Native2((p, id) => World.Agents.OfType<Unit>().Count(u => u.Owner.Handle == p && u.TypeId == I(id)))),
    };

    private static int ParseLeadingInteger(string? text)
    {
        if (text is null) return 0;
        var length = 0;
        while (length < text.Length && (char.IsDigit(text[length]) || (length == 0 && text[0] is '-' or '+'))) length++;
        return int.TryParse(text.AsSpan(0, length), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var value) ? value : 0;
    }

    private static string? SubString(string? text, int start, int end)
    {
        if (text is null) return null;
        start = Math.Clamp(start, 0, text.Length);
        end = Math.Clamp(end, start, text.Length);
        return text[start..end];
    }

    private static nint CreateUnit(nint player, nint typeId, nint x, nint y, nint facing)
    {
        var owner = World.Get<Player>(player);
        if (owner is null) return 0;
        var unit = World.Add(new Unit(owner, I(typeId), R(x), R(y), R(facing)) { Life = 100 });
        Game.Say(string.Create(CultureInfo.InvariantCulture, $"CreateUnit: {unit} '{unit.TypeName}' for {owner.Name} at ({unit.X}, {unit.Y})"));
        return unit.Handle;
    }

    private static nint SetWidgetLife(nint widget, nint life)
    {
        if (World.Get<Widget>(widget) is { } target) target.Life = R(life);
        return 0;
    }

    private static nint KillUnit(nint unit)
    {
        if (World.Get<Unit>(unit) is { } target)
        {
            target.Life = 0;
            Routines.MarkDead(target);
            Game.Say($"KillUnit: {target} died");
        }
        return 0;
    }

    private static nint DisplayTextToPlayer(nint player, nint x, nint y, nint message)
    {
        var to = World.Get<Player>(player);
        if (to is not null) Game.Say($"text to {to.Name}: {S(message)}");
        return 0;
    }

    private static nint TriggerAddAction(nint trigger, nint code)
    {
        var target = World.Get<Trigger>(trigger);
        if (target is null) return 0;
        target.Actions.Add(I(code));
        Game.Say($"TriggerAddAction: {target} gets action code {I(code)}");
        return Handle(World.Add(new TriggerPart("triggeraction", target)));
    }

    private static nint TriggerAddCondition(nint trigger, nint condition)
    {
        var target = World.Get<Trigger>(trigger);
        var expression = World.Get<BoolExpr>(condition);
        if (target is null || expression is null) return 0;
        target.Conditions.Add(expression);
        Game.Say($"TriggerAddCondition: {target} gets condition code {expression.Code}");
        return Handle(World.Add(new TriggerPart("triggercondition", target)));
    }

    private static nint Register(nint trigger, int eventId, Agent? subject)
    {
        var target = World.Get<Trigger>(trigger);
        if (target is null) return 0;
        var registered = World.Add(new Event(target, eventId, subject));
        Game.Say($"{target} registers event {eventId}" + (subject is null ? "" : $" of {subject}"));
        return registered.Handle;
    }

    private static nint ExecuteFunc(nint name)
    {
        var text = S(name);
        if (text is not null) Game.RunByName(text);
        return 0;
    }

    private static nint TimerStart(nint timer, nint timeout, nint periodic, nint code)
    {
        if (World.Get<Timer>(timer) is not { } target) return 0;
        target.Timeout = R(timeout);
        target.Periodic = B(periodic);
        target.Code = I(code);
        target.Due = World.Time + target.Timeout;
        target.Running = true;
        Game.Say($"TimerStart: {target} in {target.Timeout}s{(target.Periodic ? ", periodic" : "")}, code {target.Code}");
        return 0;
    }

    private static nint CreateImage(nint file, nint sizeX, nint sizeY, nint sizeZ, nint x, nint y, nint z,
        nint originX, nint originY, nint originZ, nint imageType)
    {
        var path = S(file);
        if (path is null) return 0;
        var texture = Game.LoadTexture(path);
        if (texture == 0)
        {
            Game.Say($"CreateImage: no texture for {path}");
            return 0;
        }
        var image = World.Add(new Image(path, texture));
        Game.Say($"CreateImage: {image} with texture {texture} for {path}");
        return image.Handle;
    }

    /// <summary>
    /// Runs the trigger's conditions through the game's RunFunction; true when all return true.
    /// </summary>
    public static bool Evaluate(Trigger trigger)
    {
        foreach (var condition in trigger.Conditions)
        {
            var result = Game.RunCode(condition.Code, out var value);
            Game.Say($"{trigger}: condition code {condition.Code} ran ({result}), returned {value}");
            if (value == 0) return false;
        }
        return true;
    }

    /// <summary>
    /// Runs the trigger's actions through the game's RunFunction, in the order they were added.
    /// </summary>
    public static void Execute(Trigger trigger)
    {
        trigger.ExecutionCount++;
        firing.Push(firing.TryPeek(out var outer) ? (trigger, outer.EventId, outer.Player) : (trigger, 0, null));
        try
        {
            foreach (var action in trigger.Actions.ToList())
            {
                var result = Game.RunCode(action, out var value);
                Game.Say($"{trigger}: action code {action} ran ({result}), returned {value}");
            }
        }
        finally
        {
            firing.Pop();
        }
    }

    /// <summary>
    /// Fires the triggers registered for an event of the given player (or of any subject when
    /// subject is null): enabled ones whose conditions hold run their actions.
    /// </summary>
    public static void Fire(int eventId, Agent? subject, Player? player)
    {
        foreach (var registered in World.Agents.OfType<Event>().Where(e => e.EventId == eventId && (subject is null || e.Subject == subject)).ToList())
        {
            var trigger = registered.Trigger;
            Game.Say($"event {eventId} fires {trigger}");
            firing.Push((trigger, eventId, player));
            try
            {
                if (trigger.Enabled && Evaluate(trigger)) Execute(trigger);
            }
            finally
            {
                firing.Pop();
            }
        }
    }

    /// <summary>
    /// Runs one timer's code through the game's RunFunction while GetExpiredTimer reports it.
    /// </summary>
    public static void Expire(Timer timer)
    {
        expired.Push(timer);
        try
        {
            var result = Game.RunCode(timer.Code, out var value);
            Game.Say($"{timer} expired at {World.Time:0.00}s: code {timer.Code} ran ({result})");
        }
        finally
        {
            expired.Pop();
        }
    }

    public static void Reset()
    {
        firing.Clear();
        expired.Clear();
    }
}
