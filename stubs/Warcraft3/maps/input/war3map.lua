-- Input demo map: Ce and Dz natives for sync messages, keys and the mouse. The stand-in game plays
-- the local player's input from input.txt; its own lines start with [game].

local function show(label, value)
    print("[input] " .. label .. " = " .. tostring(value))
end

local function showDesktop(u)
    show("DzGetMouseX(), DzGetMouseY()", tostring(DzGetMouseX()) .. ", " .. tostring(DzGetMouseY()))
    show("DzGetMouseXRelative(), DzGetMouseYRelative()", tostring(DzGetMouseXRelative()) .. ", " .. tostring(DzGetMouseYRelative()))
    show("DzGetClientWidth(), DzGetClientHeight()", tostring(DzGetClientWidth()) .. ", " .. tostring(DzGetClientHeight()))
    show("DzIsWindowActive()", DzIsWindowActive())
    show("CeIsMouseButtonDown(left)", CeIsMouseButtonDown(ConvertMouseButtonType(1)))
    show("DzIsKeyDown(A)", DzIsKeyDown(0x41))
    show("DzGetUnitUnderMouse() == u", DzGetUnitUnderMouse() == u)
    show("CeGetMouseTargetedUnit() == u", CeGetMouseTargetedUnit() == u)
end

function main()
    local u = CreateUnit(Player(0), FourCC("hfoo"), 0.0, 0.0, 0.0)

    -- A sync message: sent now, it comes back to every player on the game's next network turn.
    local sync = CreateTrigger()
    CeTriggerRegisterPlayerSyncEvent(sync, Player(0), "p", false)
    TriggerAddAction(sync, function()
        show("the sync trigger runs: CeGetTriggerSyncPrefix(), CeGetTriggerSyncData()",
            CeGetTriggerSyncPrefix() .. ", " .. CeGetTriggerSyncData())
    end)
    show("CeSendSyncData(\"p\", \"hello\")", CeSendSyncData("p", "hello"))

    -- A key: the local player presses A at 1 s and releases it at 3 s.
    local keys = CreateTrigger()
    BlzTriggerRegisterPlayerKeyEvent(keys, Player(0), ConvertOsKeyType(0x41), 0, true)
    TriggerAddAction(keys, function()
        show("the key trigger runs: DzGetTriggerKey()", DzGetTriggerKey())
        show("DzIsKeyDown(DzGetTriggerKey())", DzIsKeyDown(DzGetTriggerKey()))
    end)

    -- The mouse and the game window: before the input, while the mouse is over u with the left
    -- button held, and after it is released, the focus is away and u is targeted.
    print("[input] at 0 s:")
    showDesktop(u)
    TimerStart(CreateTimer(), 2.0, false, function()
        print("[input] at 2 s:")
        showDesktop(u)
        DzSetMousePos(640, 360)
        show("DzGetMouseX(), DzGetMouseY() after DzSetMousePos(640, 360)", tostring(DzGetMouseX()) .. ", " .. tostring(DzGetMouseY()))
    end)
    TimerStart(CreateTimer(), 4.0, false, function()
        print("[input] at 4 s:")
        showDesktop(u)
    end)
end
