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

    [Fact]
    public void SyncDataComesBackToTheTrigger()
    {
        var prints = Run("""
            local t = CreateTrigger()
            CeTriggerRegisterPlayerSyncEvent(t, Player(0), "p", false)
            TriggerAddAction(t, function() print(CeGetTriggerSyncPrefix() .. " " .. CeGetTriggerSyncData()) end)
            print(CeSendSyncData("p", "hello"))
            """);
        Assert.Equal(["true", "p hello"], prints);
    }

    [Theory]
    [InlineData("a", true)]
    [InlineData("b", false)]
    public void KeyEventFiresForItsKeyWhileTheKeyIsDown(string key, bool fires)
    {
        var prints = Run("""
            local t = CreateTrigger()
            BlzTriggerRegisterPlayerKeyEvent(t, Player(0), ConvertOsKeyType(0x41), 0, true)
            TriggerAddAction(t, function() print(DzGetTriggerKey() .. " " .. tostring(DzIsKeyDown(DzGetTriggerKey()))) end)
            """, $"1 down {key}");
        Assert.Equal(fires ? ["65 true"] : [], prints);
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
    public void MouseButtonTypeReadsItsOwnButton(int type, string button, bool down)
    {
        var prints = Run($$"""
            TimerStart(CreateTimer(), 2, false, function() print(CeIsMouseButtonDown(ConvertMouseButtonType({{type}}))) end)
            """, $"1 down {button}");
        Assert.Equal([down ? "true" : "false"], prints);
    }
}
