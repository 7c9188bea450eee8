// The stub script of a map without scripts\war3map.j: BRASANIA's MapScriptAutoStubber has the game
// read this file in its place.
function config takes nothing returns nothing
    call DisplayTextToPlayer(GetLocalPlayer(), 0, 0, "[stub] war3map.stub.j config runs")
endfunction

function main takes nothing returns nothing
    call DisplayTextToPlayer(GetLocalPlayer(), 0, 0, "[stub] war3map.stub.j main runs")
endfunction
