using Warcraft3;

namespace BRASANIA.Tests;

/// <summary>
/// Frames: Lua maps make frames through the Blz and Dz natives (by name from the map's layout file,
/// and by type), and the stand-in game plays the local player's use of them from input.txt.
/// </summary>
public class FrameTests
{
    /// <summary>
    /// Loads a map whose main loads the layout file (a GLUETEXTBUTTON "Button" holding a TEXT
    /// "ButtonText") and runs body, ui being the game UI, with the given input, and plays 3 seconds;
    /// returns what body prints.
    /// </summary>
    private static List<string> Run(string body, string input = "") =>
        StandInGame.Load(new()
        {
            ["war3map.lua"] = "function main()\n" + StandInGame.MarkedPrint
                + "BlzLoadTOCFile('UI\\\\Frames.toc')\nlocal ui = BlzGetOriginFrame(ConvertOriginFrameType(0), 0)\n" + body + "\nend",
            [@"UI\Frames.toc"] = "UI\\Frames.fdf\n\n",
            [@"UI\Frames.fdf"] = "Frame \"GLUETEXTBUTTON\" \"Button\" {\n Frame \"TEXT\" \"ButtonText\" {\n }\n}\n",
            ["input.txt"] = input,
        }, 3).Printed();

    [Fact]
    public void FramesMadeByNameAndByTypeKeepWhatIsSetAndAreFoundByName()
    {
        var prints = Run("""
            local button = BlzCreateFrame("Button", ui, 0, 0)
            BlzFrameSetSize(button, 0.125, 0.5)
            BlzFrameSetVisible(button, false)
            local label = BlzCreateFrameByType("TEXT", "Label", button, "", 0)
            BlzFrameSetText(label, "hello")
            print(BlzFrameGetWidth(button) .. " " .. BlzFrameGetHeight(button) .. " " .. tostring(BlzFrameIsVisible(button))
                .. " " .. BlzFrameGetText(label) .. " " .. tostring(BlzGetFrameByName("Button", 0) == button)
                .. " " .. tostring(BlzGetFrameByName("Label", 0) == label))
            """);
        Assert.Equal(["0.125 0.5 false hello true true"], prints);
    }

    [Theory]
    [InlineData("""
        local button = BlzCreateFrame("Button", ui, 0, 0)
        local t = CreateTrigger()
        BlzTriggerRegisterFrameEvent(t, button, ConvertFrameEventType(1))
        TriggerAddAction(t, function()
            print(tostring(BlzGetTriggerFrame() == button) .. " " .. tostring(BlzGetTriggerFrameEvent() == ConvertFrameEventType(1)))
        end)
        """)]
    [InlineData("""
        local button = DzCreateFrame("Button", DzGetGameUI(), 0)
        DzFrameSetScriptByCode(button, 1, function()
            print(tostring(DzGetTriggerUIEventFrame() == button) .. " " .. tostring(BlzGetTriggerFrameEvent() == ConvertFrameEventType(1)))
        end, false)
        """)]
    public void AClickOfTheLocalPlayerRunsTheFramesTrigger(string body)
    {
        Assert.Equal(["true true"], Run(body, "1 click Button"));
    }

    [Theory]
    [InlineData("EDITBOX", 9, "1 type Box hello there", "hello there 0.00")]
    [InlineData("SLIDER", 13, "1 slide Box 0.75", "nil 0.75")]
    public void TheEventOfAnEditBoxCarriesItsTextAndThatOfASliderItsValue(string type, int frameEvent, string input, string expected)
    {
        var prints = Run($$"""
            local box = BlzCreateFrameByType("{{type}}", "Box", ui, "", 0)
            local t = CreateTrigger()
            BlzTriggerRegisterFrameEvent(t, box, ConvertFrameEventType({{frameEvent}}))
            TriggerAddAction(t, function()
                local text = BlzGetTriggerFrameText()
                print(tostring(text) .. " " .. string.format("%.2f", BlzGetTriggerFrameValue()))
            end)
            """, input);
        Assert.Equal([expected], prints);
    }

    [Fact]
    public void AClickRunsEachClickTriggerOfTheFrameOnceAndNoOtherTrigger()
    {
        var prints = Run("""
            local button = BlzCreateFrame("Button", ui, 0, 0)
            for _, e in ipairs({1, 1, 2}) do
                local t = CreateTrigger()
                BlzTriggerRegisterFrameEvent(t, button, ConvertFrameEventType(e))
                TriggerAddAction(t, function() print("event " .. e) end)
            end
            """, "1 click Button");
        Assert.Equal(["event 1", "event 1"], prints);
    }

    [Theory]
    [InlineData("TEXT")]
    [InlineData("EDITBOX")]
    public void AddedTextFollowsOnANewLine(string type)
    {
        var prints = Run($$"""
            local frame = BlzCreateFrameByType("{{type}}", "Frame", ui, "", 0)
            BlzFrameAddText(frame, "first")
            BlzFrameAddText(frame, "second")
            print(BlzFrameGetText(frame))
            """);
        Assert.Equal(["first\nsecond"], prints);
    }

    [Theory]
    [InlineData("CommandButton_3", 1, 3)]
    [InlineData("InventoryButton_2", 7, 2)]
    public void ButtonNamesFindTheGameUIsOwnButtons(string name, int originFrame, int index)
    {
        var prints = Run($"print(BlzGetFrameByName(\"{name}\", 0) == BlzGetOriginFrame(ConvertOriginFrameType({originFrame}), {index}))");
        Assert.Equal(["true"], prints);
    }

    [Fact]
    public void TheConsoleBackdropIsMadeUnderTheWorldFrameOnceTheGameUIIsSetUp()
    {
        Assert.Equal(["true"], Run("print(BlzFrameGetParent(BlzGetFrameByName(\"ConsoleUIBackdrop\", 0)) == BlzGetOriginFrame(ConvertOriginFrameType(17), 0))"));
    }

    /// <summary>
    /// After the game UI's updates, the frame's point is where the map put it (on the screen), where
    /// the game lays it out (on the game UI), or, for a multiboard, under a shown timer dialog.
    /// </summary>
    [Theory]
    [InlineData("BlzEnableUIAutoPosition(false)\nBlzFrameSetAbsPoint(BlzGetOriginFrame(ConvertOriginFrameType(2), 0), ConvertFramePointType(0), 0.3, 0.4)", "HeroBar", 0, "screen")]
    [InlineData("DzOriginalUIAutoResetPoint(false)\nDzFrameSetAbsolutePoint(DzFrameGetPortrait(), 7, 0.3, 0.4)", "Portrait", 7, "screen")]
    [InlineData("BlzFrameSetAbsPoint(BlzGetOriginFrame(ConvertOriginFrameType(2), 0), ConvertFramePointType(0), 0.3, 0.4)", "HeroBar", 0, "CGameUI")]
    [InlineData("TimerDialogDisplay(td, true)\nMultiboardDisplay(mb, true)", "Multiboard", 2, "CTimerDialog")]
    [InlineData("MultiboardDisplay(mb, true)\nTimerDialogDisplay(td, true)", "Multiboard", 2, "CTimerDialog")]
    [InlineData("MultiboardDisplay(mb, true)\nTimerDialogDisplay(td, true)\nTimerDialogDisplay(td, false)", "Multiboard", 2, "CGameUI")]
    public void TheGameUIPlacesItsFramesUnlessTheMapTakesThemOver(string body, string frame, int point, string relativeTo)
    {
        Run("local mb, td = CreateMultiboard(), CreateTimerDialog(CreateTimer())\n" + body);
        var relative = Routines.Frames.Single(f => f.Name == frame).State.Points[point].Relative;
        Assert.Equal(relativeTo, Routines.Frames.FirstOrDefault(f => f.Object == relative)?.Kind.ToString() ?? "screen");
    }

    [Fact]
    public void ATableOfContentsThatIsNotThereLoadsNothing()
    {
        Assert.Equal(["false"], Run("print(BlzLoadTOCFile(\"UI\\\\Missing.toc\"))"));
    }
}
