-- A map without scripts\war3map.j: the game reads scripts\war3map.stub.j instead.
function main()
    print("[stub] war3map.lua main runs in a map without war3map.j")
end
