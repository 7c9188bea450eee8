-- Stand-in for the game's Scripts\common.j.lua, kept in the launcher folder (the stand-in game's
-- output folder): LuaEngine reads it from there when a map has none. It defines only what the demo
-- maps use.
print("[scripting] Scripts/common.j.lua loads (from the launcher folder)")

-- A four-character object id as the integer the natives take: FourCC("hfoo") == 0x68666F6F.
function FourCC(id)
    return string.unpack(">I4", id)
end
