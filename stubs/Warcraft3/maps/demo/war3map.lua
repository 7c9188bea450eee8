-- The demo map of the stand-in game. Each part prints what one job of BRASANIA shows; the game's
-- own lines start with [game]. print joins its arguments, so values go through tostring.

local function show(label, value)
    print(label .. " = " .. tostring(value))
end

function config()
    print("[scripting] war3map.lua config runs (before the map script's config)")
end

function main()
    print("[scripting] war3map.lua main runs (before the map script's main)")

    -- Natives take and return integers, reals, booleans, strings and handles.
    local p = Player(2)
    show("[scripting] GetPlayerId(Player(2))", GetPlayerId(p))
    show("[scripting] GetPlayerName(Player(2))", GetPlayerName(p))
    show("[scripting] S2I(\"42\") + 1", S2I("42") + 1)
    show("[scripting] I2S(7) .. \"!\"", I2S(7) .. "!")
    show("[scripting] R2S(1.5)", R2S(1.5))
    show("[scripting] SubString(\"BRASANIA\", 0, 4)", SubString("BRASANIA", 0, 4))
    local u = CreateUnit(Player(0), FourCC("hfoo"), 128.0, -64.0, 270.0)
    show("[scripting] CreateUnit(Player(0), FourCC(\"hfoo\"), 128, -64, 270)", u)
    show("[scripting] GetUnitTypeId(u) == FourCC(\"hfoo\")", GetUnitTypeId(u) == FourCC("hfoo"))
    show("[scripting] GetUnitName(u)", GetUnitName(u))
    show("[scripting] GetUnitX(u)", GetUnitX(u))
    show("[scripting] GetOwningPlayer(u) == Player(0)", GetOwningPlayer(u) == Player(0))
    show("[scripting] GetWidgetLife(u), a unit where a widget is expected", GetWidgetLife(u))
    SetWidgetLife(u, 42.5)
    show("[scripting] GetWidgetLife(u) after SetWidgetLife(u, 42.5)", GetWidgetLife(u))
    show("[scripting] GetUnitTypeId(Player(0)), a player where a unit is expected", GetUnitTypeId(Player(0)))
    show("[scripting] IsTriggerEnabled(CreateTrigger())", IsTriggerEnabled(CreateTrigger()))

    -- The sandbox.
    show("[sandbox] io.open", io.open)
    show("[sandbox] os.execute", os.execute)
    show("[sandbox] require", require)
    show("[sandbox] dofile", dofile)
    show("[sandbox] string.dump", string.dump)
    show("[sandbox] load(\"return 6 * 7\")()", load("return 6 * 7")())
    local chunk, message = load("\27Lua binary chunk")
    show("[sandbox] load(a binary chunk)", chunk)
    show("[sandbox] load's message", message)
    globals.x = 1.5
    show("[sandbox] globals.x after globals.x = 1.5", globals.x)

    -- Lua functions passed as code run when the game runs them, and their result comes back.
    local t = CreateTrigger()
    TriggerAddCondition(t, Condition(function()
        print("[callbacks] the condition runs")
        return true
    end))
    TriggerAddAction(t, function()
        print("[callbacks] the action runs; GetTriggeringTrigger() == t: " .. tostring(GetTriggeringTrigger() == t))
        return true
    end)
    show("[callbacks] TriggerEvaluate(t)", TriggerEvaluate(t))
    TriggerExecute(t)
    TimerStart(CreateTimer(), 2.0, false, function()
        print("[callbacks] the timer's function runs; GetExpiredTimer(): " .. tostring(GetExpiredTimer()))
    end)

    -- Textures without extension try .blp, then .tga; a _hd.w3mod: prefix is stripped.
    show("[textures] CreateImage(\"Textures\\\\Demo\", ...)", CreateImage("Textures\\Demo", 64, 64, 0, 0, 0, 0, 32, 32, 0, 1))
    show("[textures] CreateImage(\"_hd.w3mod:Textures\\\\Sky\", ...)", CreateImage("_hd.w3mod:Textures\\Sky", 64, 64, 0, 0, 0, 0, 32, 32, 0, 1))

    -- Events the game raises. A key: the local player presses A at 3 s (input.txt); the game's input
    -- observer event reaches BRASANIA's GameEvents callback first, which syncs it.
    local keys = CreateTrigger()
    BlzTriggerRegisterPlayerKeyEvent(keys, Player(0), ConvertOsKeyType(0x41), 0, true)
    TriggerAddAction(keys, function()
        print("[keys] the key trigger runs: BlzGetTriggerPlayerKey() = " .. tostring(BlzGetTriggerPlayerKey())
            .. ", BlzGetTriggerPlayerIsKeyDown() = " .. tostring(BlzGetTriggerPlayerIsKeyDown()))
    end)

    -- A sync message: sent now, it comes back on the game's next network turn.
    local sync = CreateTrigger()
    BlzTriggerRegisterPlayerSyncEvent(sync, Player(0), "demo", false)
    TriggerAddAction(sync, function()
        print("[sync] the sync trigger runs: prefix " .. BlzGetTriggerSyncPrefix() .. ", data " .. BlzGetTriggerSyncData())
    end)
    show("[sync] BlzSendSyncData(\"demo\", \"hello\")", BlzSendSyncData("demo", "hello"))
end
