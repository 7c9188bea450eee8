/*
 * Drives BRASANIA through StandInGame.Load, which starts it against a map given as file name to
 * content and returns the game's lines. Each job is checked by those lines, and by the console log
 * captured with Logged. The checks also use state that Game and Routines expose: hooked entries,
 * bound natives, recorded JASS errors and texture loads. Some tests bind extra natives through
 * War3.BindNative between two loads, so the second map can call them. AssertInOrder checks that
 * expected fragments occur in order across the lines.
 */
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using BRASANIA.Warcraft3;
using Warcraft3;

namespace BRASANIA.Tests;

/// <summary>
/// BRASANIA's scripting jobs, each through BRASANIA's start as the stand-in game joins it (Lua
/// map → natives → host), then the rules those jobs rest on.
/// </summary>
public class ScriptingTests
{
    /// <summary>
    /// Builds one JASS call line that shows text to the local player, which the game reports as
    /// 'text to Player 1: ...'.
    /// </summary>
    private static string Say(string text) => $"call DisplayTextToPlayer(GetLocalPlayer(), 0, 0, \"{text}\")";

    /// <summary>
    /// Every routine the start hooks, by the host's entry names.
    /// </summary>
    private static readonly string[] startHooks =
    {
        "BindAiNatives", "BindGameNatives", "BindNative", "JassInstance::RunFunction", "RunFunction", "DeclareType",
        "ReadAllBytes", "JassErrorHandler", "LoadTextureFile", "CObserver::DispatchEvent", "LoadGEOS", "LoadMDXGeoset",
        "LoadMDXLayer", "LoadMTLS", "ReadCNetCommandSyncStoreInteger", "BlzSetEventDamage", "GetEventDamage",
        "GetEventDamageSource", "CUnit::DealDamage", "CUnit::DispatchDamagedEvent", "CHeroBar::OnLayerUpdate",
        "CPortraitButton::OnLayerUpdate", "FrameDefCreateFrame", "SetupGameUI", "SetupMultiboardFrame",
        "ShowTimerDialogFrame", "HideTimerDialogFrame", "GetTriggerEventId", "GetTriggeringTrigger", "GetTriggerPlayer",
        "TriggerRegisterGameEvent", "TriggerRegisterPlayerEvent", "TriggerRegisterPlayerUnitEvent", "TriggerRegisterUnitEvent",
    };

    [Fact]
    public void Start_HooksEveryRoutine()
    {
        StandInGame.Load(new());

        // Assert.Subset takes the superset first: every name in startHooks must be among the
        // hooked entries, and extra hooks are allowed.
        Assert.Subset(Routines.HookedEntries().ToHashSet(), startHooks.ToHashSet());
    }

    [Fact]
    public void NativeTable_ResetsOnBindGameNatives_AndBindsTheHostsAndTheAddOnNativesOnce()
    {
        // The action makes the game hand out a callback id, logged as 'gets action code', which
        // shows whether the ids were restarted.
        var map = new Dictionary<string, string> { ["war3map.lua"] = "function main() TriggerAddAction(CreateTrigger(), function() end) end" };
        StandInGame.Load(map);
        // Only the second load's lines are checked, so a native table kept over from the first
        // load would show up as duplicated names.
        var lines = StandInGame.Load(map);

        // Callback ids restart at -1 only when the reset fired.
        AssertInOrder(lines, "BindGameNatives:", "gets action code -1");
        var names = Game.BoundNatives.Select(n => n.Name).ToList();
        // Comparing the list with its Distinct form fails on any name bound twice.
        Assert.Equal(names.Distinct(), names);
        // Each name in Routines.NativeNames has to be among the bound natives.
        Assert.Subset(names.ToHashSet(), Routines.NativeNames);
        // The signature is in JASS form: a player handle, an integer and three reals go in, and a
        // unit comes out.
        Assert.Contains(("CreateUnit", "(Hplayer;IRRR)Hunit;"), Game.BoundNatives.Select(n => (n.Name, n.Signature)));
        // One native from each of the Blz, Ce, Dz and EX families must be bound.
        Assert.Subset(names.ToHashSet(), new HashSet<string> { "BlzGetOriginFrame", "CeSetWidgetModel", "DzGetMouseX", "EXGetUnitAbility" });
        // The add-on natives come after the game's AI natives.
        Assert.True(names.IndexOf("GetPlayerUnitTypeCount") < names.FindIndex(n => n.StartsWith("Ce")));
    }

    [Fact]
    public void LuaScripting_LoadsTheScriptsAndRunsBeforeTheGame_WithNativesOfEveryKind()
    {
        // lines is filled inside the lambda, while Logged captures the console around the whole
        // load.
        List<string> lines = null!;
        var log = Logged(() => lines = StandInGame.Load(new()
        {
            [@"scripts\Blizzard.j.lua"] = "print('blizzard from the map')",
            ["war3map.lua"] = """
                function config() print('lua config') end
                function main()
                    ExecuteFunc('Helper')
                    print('lua main')
                    local u = CreateUnit(Player(0), FourCC('hfoo'), 128.0, -64.0, 0.0)
                    SetWidgetLife(u, 42.5)
                    print(table.concat({ GetPlayerId(Player(2)), GetPlayerName(Player(2)), S2I('42') + 1, R2S(1.5),
                        SubString('BRASANIA', 0, 4), GetUnitX(u), GetWidgetLife(u), GetUnitTypeId(u) == 0x68666F6F and 'hfoo' or '?',
                        tostring(GetOwningPlayer(u) == Player(0)), tostring(IsTriggerEnabled(CreateTrigger())) }, ' '))
                    GetUnitTypeId(Player(0))
                    GetUnitTypeId(globals)
                end
                """,
            [@"scripts\war3map.j"] = $"function config takes nothing returns nothing\n{Say("jass config")}\nendfunction\n"
                + $"function Helper takes nothing returns nothing\n{Say("jass helper")}\nendfunction\n"
                + $"function main takes nothing returns nothing\n{Say("jass main")}\nendfunction",
        }));

        // The order is the map's Blizzard.j.lua, Lua config, JASS config, the JASS Helper reached
        // through ExecuteFunc from Lua main, Lua main, and JASS main last. The values read 2,
        // 'Player 3' (id plus one), 42 + 1, R2S with three decimals, the first four letters, and
        // then the unit's x and life.
        AssertInOrder(lines, "unit message: blizzard from the map", "unit message: lua config", "text to Player 1: jass config",
            "text to Player 1: jass helper", "unit message: lua main", "unit message: 2 Player 3 43 1.500 BRAS 128.0 42.5 hfoo true true", "text to Player 1: jass main");
        // Passing a player, and then the globals table, where a unit is expected is logged, and
        // the run still goes on to JASS main.
        Assert.Contains("player is not a child of unit", log);
        Assert.Contains("globals is not a child of unit", log);
    }

    [Fact]
    public void LuaValues_HandlesKeepTheirIdentityAfterACoroutine_AndANullStringOrHandleIsNil()
    {
        // The coroutine runs between making p and looking it up, so finding the key afterwards
        // shows that Player(0) gives the same Lua value, which rawequal confirms; Player(99) and
        // its name both print as nil.
        var lines = StandInGame.Load(new()
        {
            ["war3map.lua"] = """
                function main()
                    local p = Player(0)
                    local t = { [p] = 'found' }
                    coroutine.wrap(function() CreateTrigger() end)()
                    print(table.concat({ tostring(t[Player(0)]), tostring(rawequal(p, Player(0))), tostring(Player(99)), tostring(GetPlayerName(Player(99))) }, ' '))
                end
                """,
        });

        AssertInOrder(lines, "unit message: found true nil nil");
    }

    [Fact]
    public void LuaSandbox_RemovesTheUnsafeFunctions_LoadsTextOnly_AndGlobalsReachTheGame()
    {
        // globals.x writes the JASS global x declared in war3map.j, which JASS main then displays.
        var lines = StandInGame.Load(new()
        {
            ["war3map.lua"] = """
                function main()
                    print('removed ' .. tostring(io.open) .. tostring(os.execute) .. tostring(require) .. tostring(dofile) .. tostring(string.dump))
                    print('text ' .. load('return 6 * 7')())
                    local f, message = load('\27Lua')
                    print('binary ' .. tostring(f) .. ' ' .. message)
                    print('env ' .. coroutine.wrap(function() return load('return y', 'chunk', 'b', { y = 7 })() end)())
                    globals.x = 1.5
                    print('globals.x ' .. globals.x)
                end
                """,
            [@"scripts\war3map.j"] = $"globals\nreal x = 0\nendglobals\nfunction main takes nothing returns nothing\ncall DisplayTextToPlayer(GetLocalPlayer(), 0, 0, \"x \" + R2S(x))\nendfunction",
        });

        // The five unsafe functions print as nil, and text chunks load. A binary chunk is refused
        // with mode 't'. A text chunk given mode 'b' and an env table still loads and reads y = 7
        // inside a coroutine. The write to x is reported by UpdateVariable before JASS main shows
        // 1.500.
        AssertInOrder(lines, "unit message: removed nilnilnilnilnil", "unit message: text 42",
            "unit message: binary nil attempt to load a binary chunk (mode is 't')", "unit message: env 7",
            "UpdateVariable: the script's real x = 1.5", "unit message: globals.x 1.5", "text to Player 1: x 1.500");
    }

    [Theory]
    [InlineData("true")]
    [InlineData("false")]
    public void ManagedCallbacks_RunWhenTheGameRunsTheCode_AndTheirResultComesBack(string result)
    {
        // TriggerEvaluate returns the condition's result, while TriggerExecute runs the action
        // without checking the condition, so the action prints for both true and false, with
        // GetTriggeringTrigger equal to t.
        var lines = StandInGame.Load(new()
        {
            ["war3map.lua"] = $$"""
                function main()
                    local t = CreateTrigger()
                    TriggerAddCondition(t, Condition(function() return {{result}} end))
                    TriggerAddAction(t, function() print('action ' .. tostring(GetTriggeringTrigger() == t)) end)
                    print('evaluate ' .. tostring(TriggerEvaluate(t)))
                    TriggerExecute(t)
                end
                """,
        });

        AssertInOrder(lines, $"unit message: evaluate {result}", "unit message: action true");
    }

    [Fact]
    public void ManagedCallbacks_ALuaErrorIsLoggedAndReturnsZero()
    {
        List<string> lines = null!;
        var log = Logged(() => lines = StandInGame.Load(new()
        {
            ["war3map.lua"] = """
                function main()
                    local t = CreateTrigger()
                    TriggerAddCondition(t, Condition(function() error('condition fails') end))
                    print('evaluate ' .. tostring(TriggerEvaluate(t)))
                end
                """,
        }));

        // The failing condition's callback is logged as returning 0, which TriggerEvaluate turns
        // into false; the Lua error text goes to the console log.
        AssertInOrder(lines, "returned 0", "unit message: evaluate false");
        Assert.Contains("condition fails", log);
    }

    [Fact]
    public void MapScriptStub_IsLoadedWhenTheMapHasNoScript()
    {
        // The map has neither war3map.j nor war3map.lua, only the stub script.
        var lines = StandInGame.Load(new()
        {
            [@"scripts\war3map.stub.j"] = $"function main takes nothing returns nothing\n{Say("stub main")}\nendfunction",
        });

        AssertInOrder(lines, "map script scripts\\war3map.stub.j", "text to Player 1: stub main");
    }

    [Fact]
    public void JassErrors_AreLoggedWithTheTablesMessage_ThenReachTheGame()
    {
        var log = Logged(() => StandInGame.Load(new()
        {
            [@"scripts\war3map.j"] = "function main takes nothing returns nothing\ncall NotDeclaredAnywhere(1)\nendfunction",
        }));

        AssertInOrder(log.Split('\n').ToList(), "JASS: scripts\\war3map.j: Undeclared function NotDeclaredAnywhere (line 2)",
            "[game] JASS error 1 in scripts\\war3map.j");
        // The game records each error as (code, file, line, name); the last record must be this
        // undeclared function.
        Assert.Equal(((int)ScriptError.UndeclaredFunction, @"scripts\war3map.j", 2, "NotDeclaredAnywhere"), Game.JassErrors[^1]);
    }

    [Fact]
    public void JassErrors_AnUnknownCodeEndsAtTheTablesEnd_ThenReachesTheGame()
    {
        // The load gives the later error a script file to name.
        StandInGame.Load(new() { [@"scripts\war3map.j"] = "function main takes nothing returns nothing\nendfunction" });
        // Errors are counted first, so the raise must add exactly one.
        var errors = Game.JassErrors.Count;

        // Code 99 lies past the known error codes.
        var log = Logged(() => Game.RaiseError((ScriptError)99, 1, "text"));

        // The message falls back to 'Unknown error.', and the error is still passed on to the
        // game, which records it.
        Assert.Contains("JASS: scripts\\war3map.j: Unknown error.", log);
        Assert.Equal(errors + 1, Game.JassErrors.Count);
    }

    [Theory]
    [InlineData(@"Textures\Demo", @"Textures\Demo.tga")]
    [InlineData(@"Textures\Both", @"Textures\Both.blp")]
    [InlineData(@"_hd.w3mod:Textures\Sky", @"Textures\Sky.blp")]
    public void Textures_WithoutExtensionTryBlpThenTga_AndLoseTheModPrefix(string path, string loaded)
    {
        // Demo exists only as .tga, Both as both .blp and .tga, and Sky only as .blp; the contents
        // are empty.
        StandInGame.Load(new()
        {
            [@"Textures\Demo.tga"] = "", [@"Textures\Both.blp"] = "", [@"Textures\Both.tga"] = "", [@"Textures\Sky.blp"] = "",
        });
        // Lines from here on belong to this one texture load.
        var from = Game.Lines.Count;

        Assert.NotEqual(0, Game.LoadTexture(path));
        // The last line names the file actually loaded: Demo.tga, then Both.blp because .blp is
        // tried first, then Sky.blp with the '_hd.w3mod:' prefix dropped.
        Assert.Matches($@"^LoadTexture {Regex.Escape(loaded)}: texture \d+$", Game.Lines[^1]);
        // Exactly one texture line appears, so the fallback from .blp to .tga reports only the
        // file it settles on.
        Assert.Single(Game.Lines.Skip(from), l => l.Contains(": texture "));
    }

    [Fact]
    public void GameEvents_CallbacksRunBeforeTheGamesDispatch()
    {
        // Input '1 A' presses key A at second 1, and two seconds are played.
        var lines = StandInGame.Load(new() { ["input.txt"] = "1 A" }, 2);

        // The plug-in's sync broadcast of the keyboard store must be logged before the game's own
        // WM_KEYDOWN dispatch.
        AssertInOrder(lines, "input: key A goes down", "net: broadcast sync store integer brasania::Keyboard / 1",
            "CObserver::DispatchEvent: event WM_KEYDOWN");
    }

    [Fact]
    public void NativeTable_TheFirstRegistrationOfANameWins()
    {
        // The first load sets up the game before the test binds; the second load runs a map that
        // calls the bound native.
        StandInGame.Load(new());
        Bind("BrasaniaTestFirst", "()I", first);
        // The same name is bound again, this time to a native returning 2.
        Bind("BrasaniaTestFirst", "()I", second);

        var lines = StandInGame.Load(new() { ["war3map.lua"] = "function main() print('first ' .. BrasaniaTestFirst()) end" });

        // The map sees 1, so the second binding did not replace the first.
        AssertInOrder(lines, "unit message: first 1");
    }

    [Fact]
    public void HandleTypes_AChildIsAcceptedSeveralLevelsBelowTheExpectedType()
    {
        StandInGame.Load(new());
        // The native takes a plain handle and returns it unchanged.
        Bind("BrasaniaTestHandle", "(Hhandle;)I", handleOf);

        var lines = StandInGame.Load(new()
        {
            ["war3map.lua"] = """
                function main()
                    local u = CreateUnit(Player(0), 0, 0.0, 0.0, 0.0)
                    print('unit ' .. tostring(BrasaniaTestHandle(u) ~= 0) .. ', player ' .. tostring(BrasaniaTestHandle(Player(0)) ~= 0))
                end
                """,
        });

        // A unit and a player both pass as handle and come back nonzero, so neither was refused as
        // a wrong type.
        AssertInOrder(lines, "unit message: unit true, player true");
    }

    // Natives the tests bind as the game would; the game keeps their names and delegates for the
    // process's life.
    private static readonly Native0 first = () => 1, second = () => 2;
    /// <summary>
    /// Returns its argument, so a nonzero result means the handle reached the native.
    /// </summary>
    private static readonly Native1 handleOf = handle => handle;

    /// <summary>
    /// Turns the delegate into a function pointer, and the name and signature into UTF-8 strings,
    /// the three forms War3.BindNative takes.
    /// </summary>
    private static void Bind(string name, string signature, Delegate function) =>
        War3.BindNative(Marshal.GetFunctionPointerForDelegate(function), Marshal.StringToCoTaskMemUTF8(name), Marshal.StringToCoTaskMemUTF8(signature));

    /// <summary>
    /// Each part is in a line after the line of the part before it.
    /// </summary>
    private static void AssertInOrder(List<string> lines, params string[] parts)
    {
        var at = -1;
        foreach (var part in parts)
        {
            at = lines.FindIndex(at + 1, l => l.Contains(part));
            // On failure the message lists every line, to show where the order broke.
            Assert.True(at >= 0, $"'{part}' is missing or out of order in:\n{string.Join("\n", lines)}");
        }
    }

    /// <summary>
    /// The console while the action runs: the plug-in's log and the game's "[game]" lines.
    /// </summary>
    private static string Logged(Action action)
    {
        // Console output is redirected only while the action runs; finally restores the old writer
        // even if the action throws, so later output still reaches the real console.
        var console = Console.Out;
        var writer = new StringWriter();
        Console.SetOut(writer);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        // Strips ANSI colour sequences (ESC [ ... m) so the log can be matched as plain text.
        return Regex.Replace(writer.ToString(), @"\x1b\[[0-9;]*m", "");
    }
}
