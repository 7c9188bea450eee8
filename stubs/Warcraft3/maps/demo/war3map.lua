-- The demo map of the stand-in game. Each part prints what one job of BRASANIA shows; the game's
-- own lines start with [game]. print joins its arguments, so values go through tostring.

local function show(label, value)
    print(label .. " = " .. tostring(value))
end

function config()
    print("[job 3] war3map.lua config runs (before the map script's config)")
end

function main()
    print("[job 3] war3map.lua main runs (before the map script's main)")

    -- Natives take and return integers, reals, booleans, strings and handles.
    local p = Player(2)
    show("[job 3] GetPlayerId(Player(2))", GetPlayerId(p))
    show("[job 3] GetPlayerName(Player(2))", GetPlayerName(p))
    show("[job 3] S2I(\"42\") + 1", S2I("42") + 1)
    show("[job 3] I2S(7) .. \"!\"", I2S(7) .. "!")
    show("[job 3] R2S(1.5)", R2S(1.5))
    show("[job 3] SubString(\"BRASANIA\", 0, 4)", SubString("BRASANIA", 0, 4))
    local u = CreateUnit(Player(0), FourCC("hfoo"), 128.0, -64.0, 270.0)
    show("[job 3] CreateUnit(Player(0), FourCC(\"hfoo\"), 128, -64, 270)", u)
    show("[job 3] GetUnitTypeId(u) == FourCC(\"hfoo\")", GetUnitTypeId(u) == FourCC("hfoo"))
    show("[job 3] GetUnitName(u)", GetUnitName(u))
    show("[job 3] GetUnitX(u)", GetUnitX(u))
    show("[job 3] GetOwningPlayer(u) == Player(0)", GetOwningPlayer(u) == Player(0))
    show("[job 3] GetWidgetLife(u), a unit where a widget is expected", GetWidgetLife(u))
    SetWidgetLife(u, 42.5)
    show("[job 3] GetWidgetLife(u) after SetWidgetLife(u, 42.5)", GetWidgetLife(u))
    show("[job 3] GetUnitTypeId(Player(0)), a player where a unit is expected", GetUnitTypeId(Player(0)))
    show("[job 3] IsTriggerEnabled(CreateTrigger())", IsTriggerEnabled(CreateTrigger()))

    -- The sandbox.
    show("[job 4] io.open", io.open)
    show("[job 4] os.execute", os.execute)
    show("[job 4] require", require)
    show("[job 4] dofile", dofile)
    show("[job 4] string.dump", string.dump)
    show("[job 4] load(\"return 6 * 7\")()", load("return 6 * 7")())
    local chunk, message = load("\27Lua binary chunk")
    show("[job 4] load(a binary chunk)", chunk)
    show("[job 4] load's message", message)
    globals.x = 1.5
    show("[job 4] globals.x after globals.x = 1.5", globals.x)

    -- Lua functions passed as code run when the game runs them, and their result comes back.
    local t = CreateTrigger()
    TriggerAddCondition(t, Condition(function()
        print("[job 5] the condition runs")
        return true
    end))
    TriggerAddAction(t, function()
        print("[job 5] the action runs; GetTriggeringTrigger() == t: " .. tostring(GetTriggeringTrigger() == t))
        return true
    end)
    show("[job 5] TriggerEvaluate(t)", TriggerEvaluate(t))
    TriggerExecute(t)
    TimerStart(CreateTimer(), 2.0, false, function()
        print("[job 5] the timer's function runs; GetExpiredTimer(): " .. tostring(GetExpiredTimer()))
    end)

    -- Textures without extension try .blp, then .tga; a _hd.w3mod: prefix is stripped.
    show("[job 8] CreateImage(\"Textures\\\\Demo\", ...)", CreateImage("Textures\\Demo", 64, 64, 0, 0, 0, 0, 32, 32, 0, 1))
    show("[job 8] CreateImage(\"_hd.w3mod:Textures\\\\Sky\", ...)", CreateImage("_hd.w3mod:Textures\\Sky", 64, 64, 0, 0, 0, 0, 32, 32, 0, 1))

    -- Events the game raises. A key: the local player presses A at 3 s (input.txt); the game's input
    -- observer event reaches BRASANIA's GameEvents callback first, which syncs it.
    local keys = CreateTrigger()
    BlzTriggerRegisterPlayerKeyEvent(keys, Player(0), ConvertOsKeyType(0x41), 0, true)
    TriggerAddAction(keys, function()
        print("[job 9] the key trigger runs: BlzGetTriggerPlayerKey() = " .. tostring(BlzGetTriggerPlayerKey())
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
