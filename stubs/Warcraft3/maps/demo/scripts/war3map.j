// The demo map's own script (the game's JASS). The game runs config and main after Lua's.
globals
    real x = 0
endglobals

function config takes nothing returns nothing
    call DisplayTextToPlayer(GetLocalPlayer(), 0, 0, "[scripting] war3map.j config runs (after Lua's config)")
endfunction

function BrokenFunction takes nothing returns nothing
    call DisplayTextToPlayer(GetLocalPlayer(), 0, 0, "[errors] war3map.j calls a function it never declares")
    call NotDeclaredAnywhere(1)
    call DisplayTextToPlayer(GetLocalPlayer(), 0, 0, "never shown: the error ends this function")
endfunction

function main takes nothing returns nothing
    call DisplayTextToPlayer(GetLocalPlayer(), 0, 0, "[scripting] war3map.j main runs (after Lua's main)")
    call DisplayTextToPlayer(GetLocalPlayer(), 0, 0, "[sandbox] war3map.j reads its real x = " + R2S(x))
    call ExecuteFunc("BrokenFunction")
    call DisplayTextToPlayer(GetLocalPlayer(), 0, 0, "[errors] war3map.j main goes on after the error")
endfunction
