-- The demo map's own Scripts\Blizzard.j.lua, read through the game's ReadAllBytes.
print("[scripting] Scripts/Blizzard.j.lua loads (from the map, through ReadAllBytes)")

bj_MAX_PLAYERS = 24
