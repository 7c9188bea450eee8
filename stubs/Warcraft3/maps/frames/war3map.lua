-- The frames demo of the stand-in game: frames made by name (from the map's own layout file, read
-- through its table of contents) and by type, what they keep, finding them by name, and the frame
-- events the local player raises while the game plays (input.txt): clicks, text typed into an edit
-- box, a slider moved. Each event is synced first and runs its triggers on the next network turn.

local function show(label, value)
    print("[frames] " .. label .. " = " .. tostring(value))
end

local function real(value)
    return string.format("%.3f", value)
end

local GAME_UI = ConvertOriginFrameType(0)
local COMMAND_BUTTON = ConvertOriginFrameType(1)
local CENTER = ConvertFramePointType(4)
local CONTROL_CLICK = ConvertFrameEventType(1)
local EDITBOX_TEXT_CHANGED = ConvertFrameEventType(9)
local SLIDER_VALUE_CHANGED = ConvertFrameEventType(13)

function main()
    local gameUI = BlzGetOriginFrame(GAME_UI, 0)
    show("BlzLoadTOCFile(\"UI\\\\Frames.toc\")", BlzLoadTOCFile("UI\\Frames.toc"))

    -- By name: a button of the layout file, with its label (a text frame) defined inside it.
    local button = BlzCreateFrame("DemoButton", gameUI, 0, 0)
    show("BlzCreateFrame(\"DemoButton\", game UI, 0, 0)", button)
    show("BlzFrameGetName(button)", BlzFrameGetName(button))
    show("BlzFrameGetParent(button) == game UI", BlzFrameGetParent(button) == gameUI)
    BlzFrameSetSize(button, 0.12, 0.03)
    BlzFrameSetAbsPoint(button, CENTER, 0.4, 0.3)
    show("BlzFrameGetWidth(button), BlzFrameGetHeight(button) after BlzFrameSetSize(button, 0.12, 0.03)",
        real(BlzFrameGetWidth(button)) .. ", " .. real(BlzFrameGetHeight(button)))
    BlzFrameSetVisible(button, false)
    show("BlzFrameIsVisible(button) after BlzFrameSetVisible(button, false)", BlzFrameIsVisible(button))
    BlzFrameSetVisible(button, true)
    show("BlzFrameIsVisible(button) after BlzFrameSetVisible(button, true)", BlzFrameIsVisible(button))
    show("BlzGetFrameByName(\"DemoButton\", 0) == button", BlzGetFrameByName("DemoButton", 0) == button)
    local label = BlzGetFrameByName("DemoButtonText", 0)
    show("BlzFrameGetChildrenCount(button)", BlzFrameGetChildrenCount(button))
    show("BlzFrameGetChild(button, 0) == BlzGetFrameByName(\"DemoButtonText\", 0)", BlzFrameGetChild(button, 0) == label)
    BlzFrameSetText(label, "Press me")
    show("BlzFrameGetText(label), a text frame", BlzFrameGetText(label))
    show("BlzCreateFrame(\"NoSuchFrame\", game UI, 0, 0)", BlzCreateFrame("NoSuchFrame", gameUI, 0, 0))

    -- By type: an edit box and a slider.
    local edit = BlzCreateFrameByType("EDITBOX", "DemoEdit", gameUI, "", 0)
    BlzFrameSetText(edit, "type here")
    show("BlzFrameGetText(edit), an edit box", BlzFrameGetText(edit))
    local slider = BlzCreateFrameByType("SLIDER", "DemoSlider", gameUI, "", 0)
    BlzFrameSetMinMaxValue(slider, 0, 1)
    BlzFrameSetValue(slider, 0.25)
    show("BlzFrameGetValue(slider)", real(BlzFrameGetValue(slider)))
    show("BlzGetFrameByName(\"CommandButton_3\", 0) == BlzGetOriginFrame(ORIGIN_FRAME_COMMAND_BUTTON, 3)",
        BlzGetFrameByName("CommandButton_3", 0) == BlzGetOriginFrame(COMMAND_BUTTON, 3))

    -- The Dz natives hand frames to scripts as integers.
    local dz = DzCreateFrame("DzDemoButton", DzGetGameUI(), 0)
    show("DzCreateFrame(\"DzDemoButton\", DzGetGameUI(), 0)", dz)
    DzFrameSetText(dz, "Dz button")
    show("DzFrameGetText(dz)", DzFrameGetText(dz))
    show("DzFrameFindByName(\"DzDemoButton\", 0) == dz", DzFrameFindByName("DzDemoButton", 0) == dz)

    -- Frame events.
    local clicks = CreateTrigger()
    BlzTriggerRegisterFrameEvent(clicks, button, CONTROL_CLICK)
    TriggerAddAction(clicks, function()
        print("[frames] the click trigger runs: BlzGetTriggerFrame() == button: " .. tostring(BlzGetTriggerFrame() == button)
            .. ", BlzGetTriggerFrameEvent() == FRAMEEVENT_CONTROL_CLICK: " .. tostring(BlzGetTriggerFrameEvent() == CONTROL_CLICK)
            .. ", GetTriggerPlayer(): " .. GetPlayerName(GetTriggerPlayer()))
    end)
    DzFrameSetScriptByCode(dz, 1, function()
        print("[frames] the Dz click script runs: DzGetTriggerUIEventFrame() == dz: " .. tostring(DzGetTriggerUIEventFrame() == dz)
            .. ", DzGetTriggerUIEventPlayer(): " .. GetPlayerName(DzGetTriggerUIEventPlayer()))
    end, false)
    local typed = CreateTrigger()
    BlzTriggerRegisterFrameEvent(typed, edit, EDITBOX_TEXT_CHANGED)
    TriggerAddAction(typed, function()
        print("[frames] the edit box trigger runs: BlzGetTriggerFrameText() = " .. tostring(BlzGetTriggerFrameText())
            .. ", BlzGetTriggerFrameEvent() == FRAMEEVENT_EDITBOX_TEXT_CHANGED: " .. tostring(BlzGetTriggerFrameEvent() == EDITBOX_TEXT_CHANGED))
    end)
    local slid = CreateTrigger()
    BlzTriggerRegisterFrameEvent(slid, slider, SLIDER_VALUE_CHANGED)
    TriggerAddAction(slid, function()
        print("[frames] the slider trigger runs: BlzGetTriggerFrameValue() = " .. real(BlzGetTriggerFrameValue())
            .. ", BlzFrameGetValue(slider) = " .. real(BlzFrameGetValue(slider)))
    end)
end
