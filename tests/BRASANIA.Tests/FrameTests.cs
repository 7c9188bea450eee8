/*
 * Checks the frame natives from inside a Lua map. Each test passes a body that StandInGame.Load
 * runs at the end of main, after the layout file has been loaded and ui has been bound to origin
 * frame 0. The load then plays three seconds of input.txt, whose lines each give a time in seconds
 * and a local-player action. Most tests read only the lines the map printed (Run). The value tests
 * read every game line (Load), and the placement test looks into Routines.Frames after the run.
 */
using System.Text.RegularExpressions;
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
    private static List<string> Run(string body, string input = "") => Load(body, input).Printed();

    /// <summary>
    /// As Run, but returns all that the game said.
    /// </summary>
    private static List<string> Load(string body, string input = "") =>
        StandInGame.Load(new()
        {
            ["war3map.lua"] = "function main()\n" + StandInGame.MarkedPrint
                + "BlzLoadTOCFile('UI\\\\Frames.toc')\nlocal ui = BlzGetOriginFrame(ConvertOriginFrameType(0), 0)\n" + body + "\nend",
            [@"UI\Frames.toc"] = "UI\\Frames.fdf\n\n",
            [@"UI\Frames.fdf"] = "Frame \"GLUETEXTBUTTON\" \"Button\" {\n Frame \"TEXT\" \"ButtonText\" {\n }\n}\n",
            ["input.txt"] = input,
        }, 3);

    [Fact]
    public void FramesMadeByNameAndByTypeKeepWhatIsSetAndAreFoundByName()
    {
        // Button comes from the layout file and Label is made by type under it; each getter must
        // return exactly what was set, and each lookup by name with index 0 must return the same
        // handle the create call gave.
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
        // A single line: width 0.125 and height 0.5 come back unrounded, visibility is false, and
        // both name lookups compare equal.
        Assert.Equal(["0.125 0.5 false hello true true"], prints);
    }

    /// <summary>
    /// The same click must reach a Blz trigger registered for frame event 1 and a Dz script
    /// callback set for event 1; in the Dz case DzGetTriggerUIEventFrame names the frame while
    /// BlzGetTriggerFrameEvent still reports event 1.
    /// </summary>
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
        // The input clicks the frame named Button at second 1; an empty print list here would mean
        // the callback never ran.
        Assert.Equal(["true true"], Run(body, "1 click Button"));
    }

    /// <summary>
    /// The edit box listens for event 9 and the slider for event 13; each action reads both the
    /// text and the value, and the one the frame does not carry comes back as nil text or a 0.00
    /// value.
    /// </summary>
    [Theory]
    [InlineData("EDITBOX", 9, "1 type Box hello there", "hello there 0.00")]
    [InlineData("SLIDER", 13, "1 slide Box 0.75", "nil 0.75")]
    public void TheEventOfAnEditBoxCarriesItsTextAndThatOfASliderItsValue(string type, int frameEvent, string input, string expected)
    {
        // The $$ raw string interpolates only double braces, so the Lua function body keeps its
        // single-brace syntax untouched.
        var prints = Run($$"""
            local box = BlzCreateFrameByType("{{type}}", "Box", ui, "", 0)
            local t = CreateTrigger()
            BlzTriggerRegisterFrameEvent(t, box, ConvertFrameEventType({{frameEvent}}))
            TriggerAddAction(t, function()
                local text = BlzGetTriggerFrameText()
                print(tostring(text) .. " " .. string.format("%.2f", BlzGetTriggerFrameValue()))
            end)
            """, input);
        // For the edit box, everything after the frame name in the input line is the text, spaces
        // included, giving 'hello there 0.00'; the slider gives 'nil 0.75'.
        Assert.Equal([expected], prints);
    }

    [Fact]
    public void AClickRunsEachClickTriggerOfTheFrameOnceAndNoOtherTrigger()
    {
        // Three triggers: two on event 1 and one on event 2, each action capturing its own e from
        // the loop.
        var prints = Run("""
            local button = BlzCreateFrame("Button", ui, 0, 0)
            for _, e in ipairs({1, 1, 2}) do
                local t = CreateTrigger()
                BlzTriggerRegisterFrameEvent(t, button, ConvertFrameEventType(e))
                TriggerAddAction(t, function() print("event " .. e) end)
            end
            """, "1 click Button");
        // Both event-1 triggers print once and the event-2 trigger stays silent, so a click runs
        // only the triggers registered for event 1.
        Assert.Equal(["event 1", "event 1"], prints);
    }

    [Theory]
    [InlineData("TEXT")]
    [InlineData("EDITBOX")]
    public void AddedTextFollowsOnANewLine(string type)
    {
        // Each BlzFrameAddText appends to the text already there rather than replacing it, for a
        // plain text frame and an edit box alike.
        var prints = Run($$"""
            local frame = BlzCreateFrameByType("{{type}}", "Frame", ui, "", 0)
            BlzFrameAddText(frame, "first")
            BlzFrameAddText(frame, "second")
            print(BlzFrameGetText(frame))
            """);
        // The separator is a single newline between the two added texts, with none before the
        // first.
        Assert.Equal(["first\nsecond"], prints);
    }

    /// <summary>
    /// Names of the game's own buttons map onto origin frames: CommandButton_3 is origin type 1
    /// index 3, and InventoryButton_2 is origin type 7 index 2.
    /// </summary>
    [Theory]
    [InlineData("CommandButton_3", 1, 3)]
    [InlineData("InventoryButton_2", 7, 2)]
    public void ButtonNamesFindTheGameUIsOwnButtons(string name, int originFrame, int index)
    {
        var prints = Run($"print(BlzGetFrameByName(\"{name}\", 0) == BlzGetOriginFrame(ConvertOriginFrameType({originFrame}), {index}))");
        Assert.Equal(["true"], prints);
    }

    [Fact]
    public void ACommandBarPlaceFindsTheButtonInItsRowOfFour()
    {
        // Row 2, column 3 with four buttons per row gives index 2 * 4 + 3 = 11, so the result must
        // be CommandButton_11.
        Assert.Equal(["true"], Run("print(DzFrameGetCommandBarButton(2, 3) == DzFrameFindByName(\"CommandButton_11\", 0))"));
    }

    [Fact]
    public void TheConsoleBackdropIsMadeUnderTheWorldFrameOnceTheGameUIIsSetUp()
    {
        // ConsoleUIBackdrop must already exist when main runs, with origin frame 17 as its parent.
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
        // mb and td are made first so each body can show or hide them. The cases cover a map
        // taking over the hero bar or the portrait with auto placement off, and the game keeping
        // the hero bar with auto placement on. They also cover a multiboard anchored to a shown
        // timer dialog in either display order, and back on the game UI once the dialog is hidden.
        Run("local mb, td = CreateMultiboard(), CreateTimerDialog(CreateTimer())\n" + body);
        // Reads the Relative pointer of the chosen point slot of the single frame with that name,
        // after three seconds of UI updates.
        var relative = Routines.Frames.Single(f => f.Name == frame).State.Points[point].Relative;
        // A relative pointer that belongs to no known frame counts as the screen, meaning an
        // absolute point; otherwise the owning frame's kind, such as CGameUI or CTimerDialog, is
        // compared.
        Assert.Equal(relativeTo, Routines.Frames.FirstOrDefault(f => f.Object == relative)?.Kind.ToString() ?? "screen");
    }

    [Fact]
    public void ATableOfContentsThatIsNotThereLoadsNothing()
    {
        // A table of contents that is not in the map makes BlzLoadTOCFile return false.
        Assert.Equal(["false"], Run("print(BlzLoadTOCFile(\"UI\\\\Missing.toc\"))"));
    }
    [Theory]
    [InlineData("BlzDestroyFrame(nil)")]
    [InlineData("local f = BlzCreateFrameByType('TEXT', 'Gone', ui, '', 0)\nBlzDestroyFrame(f)\nBlzFrameSetVisible(f, true)")]
    [InlineData("local f = DzCreateFrame('Button', DzGetGameUI(), 0)\nDzDestroyFrame(f)\nDzFrameSetEnable(f, false)")]
    public void ANilOrDestroyedFrameIsRefusedAndTheGameGoesOn(string body)
    {
        // Each body hands a nil or already destroyed frame to a native; the printed 'on' shows
        // that main carried on to its end.
        Assert.Equal(["on"], Run(body + "\nprint('on')"));
    }

    [Fact]
    public void TheFrameUnderTheCursorIsFoundFromThePointsAndSizes()
    {
        // The button is centred (point 4) at (0.4, 0.3) with size 0.2 x 0.1, so it covers x 0.3 to
        // 0.5 and y 0.25 to 0.35. The label's top left sits 0.01 right of and 0.01 below the
        // button's, so it covers x 0.31 to 0.36 and y 0.32 to 0.34, inside the button.
        var prints = Run("""
            local button = BlzCreateFrame("Button", ui, 0, 0)
            BlzFrameSetAbsPoint(button, ConvertFramePointType(4), 0.4, 0.3)
            BlzFrameSetSize(button, 0.2, 0.1)
            local label = BlzGetFrameByName("ButtonText", 0)
            BlzFrameSetPoint(label, ConvertFramePointType(0), button, ConvertFramePointType(0), 0.01, -0.01)
            BlzFrameSetSize(label, 0.05, 0.02)
            TimerStart(CreateTimer(), 1, true, function()
                local f = CeGetMouseHoveredFrame()
                print((f == button and "button" or f == label and "label" or tostring(f)) .. " " .. tostring(DzIsMouseOverUI()))
            end)
            """, "0.5 mouse 450 320\n1.5 mouse 330 270\n2.5 mouse 10 10");
        // The timer fires at seconds 1, 2 and 3 and sees the moves made at 0.5, 1.5 and 2.5. These
        // land over the button, then over the label, where the label rather than its parent is
        // reported, and then over no frame, where DzIsMouseOverUI is false.
        Assert.Equal(["button true", "label true", "nil false"], prints);
    }

    /// <summary>
    /// Each row names a setter, the game routine that must report the call, and the text that
    /// routine prints for the TEXT frame Box.
    /// </summary>
    [Theory]
    [InlineData("BlzFrameSetMinMaxValue(box, 0.5, 10)", "CFrame::SetMinMaxValue", "values from 0.5 to 10")]
    [InlineData("BlzFrameSetPoint(box, ConvertFramePointType(2), ui, ConvertFramePointType(8), 0.25, -0.5)", "CFrame::SetPoint", "point 2 to point 8 of CGameUI (no name) + (0.25, -0.5)")]
    [InlineData("BlzFrameSetTexture(box, 'a.blp', 1, true)", "CFrame::SetTexture", "texture a.blp (flag 1, blend True)")]
    [InlineData("BlzFrameSetTextAlignment(box, ConvertTextAlignType(1), ConvertTextAlignType(2))", "CTextFrame::SetHorizontalJustification", "horizontal alignment 2")]
    public void TheGameShowsTheFrameValuesThatAMapSets(string body, string routine, string shown)
    {
        var lines = Load("local box = BlzCreateFrameByType('TEXT', 'Box', ui, '', 0)\n" + body);
        // Addresses such as ' 0x1A2B' are removed from every line before matching, so the expected
        // text does not depend on where objects were allocated.
        Assert.Contains($"{routine}: CTextFrame Box {shown}", lines.Select(l => Regex.Replace(l, " 0x[0-9A-F]+", "")));
    }
}
