namespace BRASANIA.Tests;

/// <summary>
/// Sync messages, keys and the mouse: Lua maps call the Ce and Dz natives, and the stand-in game
/// plays the local player's input from input.txt.
/// </summary>
public class InputTests
{
    /// <summary>
    /// Loads a map whose main creates a footman u and runs body, with the given input, and plays
    /// 3 seconds; returns what body prints.
    /// </summary>
    private static List<string> Run(string body, string input = "") =>
        StandInGame.Load(new()
        {
            ["war3map.lua"] = "function main()\n" + StandInGame.MarkedPrint
                + "local u = CreateUnit(Player(0), FourCC('hfoo'), 0, 0, 0)\n" + body + "\nend",
            ["input.txt"] = input,
        }, 3).Printed();

    /// <summary>
    /// Dz registers the sync event for every player slot (GetBJMaxPlayers of them).
    /// </summary>
    [Theory]
    [InlineData("CeTriggerRegisterPlayerSyncEvent(t, Player(0), \"p\", false)", "CeSendSyncData", "true")]
    [InlineData("DzTriggerRegisterSyncData(t, \"p\", false)", "DzSyncData", "nil")]
    public void SyncDataComesBackToTheTrigger(string register, string send, string sent)
    {
        var prints = Run($$"""
            local t = CreateTrigger()
            {{register}}
            TriggerAddAction(t, function() print(CeGetTriggerSyncPrefix() .. " " .. CeGetTriggerSyncData()) end)
            print({{send}}("p", "hello"))
            """);
        Assert.Equal([sent, "p hello"], prints);
    }

    /// <summary>
    /// Return's own key-down event is the one that runs a key-up registration.
    /// </summary>
    [Theory]
    [InlineData("ConvertOsKeyType(0x41), 0, true", "down a", "65 0 true true")]
    [InlineData("ConvertOsKeyType(0x41), 0, true", "down b", null)]
    [InlineData("ConvertOsKeyType(0x41), 2, true", "down ctrl+a", "65 2 true true")]
    [InlineData("ConvertOsKeyType(0x0D), 0, false", "down return", "13 0 false true")]
    public void KeyEventFiresForItsKeyMetaKeysAndState(string registration, string input, string? fired)
    {
        var prints = Run($$"""
            local t = CreateTrigger()
            BlzTriggerRegisterPlayerKeyEvent(t, Player(0), {{registration}})
            TriggerAddAction(t, function() print(DzGetTriggerKey() .. " " .. BlzGetTriggerPlayerMetaKey() .. " "
                .. tostring(BlzGetTriggerPlayerIsKeyDown()) .. " " .. tostring(DzIsKeyDown(DzGetTriggerKey()))) end)
            """, "1 " + input);
        Assert.Equal(fired is null ? [] : [fired], prints);
    }

    /// <summary>
    /// Two keys of one player share one player event; another player's key does not run for this one.
    /// </summary>
    [Fact]
    public void KeyTriggerRunsOnceForItsPlayersKey()
    {
        var prints = Run("""
            local t = CreateTrigger()
            BlzTriggerRegisterPlayerKeyEvent(t, Player(0), ConvertOsKeyType(0x42), 0, true)
            BlzTriggerRegisterPlayerKeyEvent(t, Player(0), ConvertOsKeyType(0x43), 0, true)
            BlzTriggerRegisterPlayerKeyEvent(t, Player(1), ConvertOsKeyType(0x5A), 0, true)
            TriggerAddAction(t, function() print(DzGetTriggerKey()) end)
            """, "1 down b\n1 down z");
        Assert.Equal(["66"], prints);
    }

    [Fact]
    public void MouseButtonsAndMovesRunDzMouseTriggers()
    {
        var prints = Run("""
            function OnUp() print("up " .. GetPlayerId(GetTriggerPlayer())) end
            DzTriggerRegisterMouseEvent(CreateTrigger(), 1, 0, false, "OnUp")
            DzTriggerRegisterMouseEventByCode(CreateTrigger(), 1, 1, false, function() print("down") end)
            DzTriggerRegisterMouseMoveEventByCode(CreateTrigger(), false, function() print("move " .. DzGetMouseX()) end)
            """, "1 mouse 5 6\n1 down left\n1 up left");
        Assert.Equal(["move 5", "down", "up 0"], prints);
    }

    [Fact]
    public void MouseNativesReportTheDesktopAndTheUnitUnderTheMouse()
    {
        var prints = Run("""
            TimerStart(CreateTimer(), 2, false, function()
                print(DzGetMouseX() .. " " .. DzGetMouseY() .. " " .. DzGetClientWidth() .. " " .. tostring(DzIsWindowActive())
                    .. " " .. tostring(DzGetUnitUnderMouse() == u) .. " " .. tostring(CeIsMouseButtonDown(ConvertMouseButtonType(1))))
                DzSetMousePos(7, 8)
                print(DzGetMouseX() .. " " .. DzGetMouseY())
            end)
            """, "1 window 10 20 1024 768\n1 mouse 300 200\n1 focus away\n1 hover hfoo\n1 down left");
        Assert.Equal(["300 200 1024 false true true", "7 8"], prints);
    }

    /// <summary>
    /// The unit under the mouse is the hovered one while selecting and the targeted one while
    /// targeting; only the latter is the targeted unit.
    /// </summary>
    [Theory]
    [InlineData("target hfoo", "true true")]
    [InlineData("hover hfoo", "true false")]
    public void MouseModeDecidesTheUnitUnderTheMouse(string input, string expected)
    {
        var prints = Run("""
            TimerStart(CreateTimer(), 2, false, function()
                print(tostring(DzGetUnitUnderMouse() == u) .. " " .. tostring(CeGetMouseTargetedUnit() == u))
            end)
            """, "0.5 hover hfoo\n1 " + input);
        Assert.Equal([expected], prints);
    }

    [Theory]
    [InlineData(2, "middle", true)]
    [InlineData(1, "right", false)]
    [InlineData(3, "right", true)]
    public void MouseButtonTypeReadsItsOwnButton(int type, string button, bool down)
    {
        var prints = Run($$"""
            TimerStart(CreateTimer(), 2, false, function() print(CeIsMouseButtonDown(ConvertMouseButtonType({{type}}))) end)
            """, $"1 down {button}");
        Assert.Equal([down ? "true" : "false"], prints);
    }
}
