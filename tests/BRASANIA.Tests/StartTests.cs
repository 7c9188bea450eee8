using Warcraft3;

namespace BRASANIA.Tests;

public class StartTests
{
    [Fact]
    public void LuaMainRunsBeforeTheMapScriptsMain()
    {
        var lines = StandInGame.Load(new()
        {
            ["war3map.lua"] = "function main() print('lua main') end",
            [@"scripts\war3map.j"] = "function main takes nothing returns nothing\ncall DisplayTextToPlayer(Player(0), 0, 0, \"jass main\")\nendfunction",
        });
        var lua = lines.FindIndex(l => l.Contains("lua main"));
        var jass = lines.FindIndex(l => l.Contains("jass main"));
        Assert.True(lua >= 0 && jass > lua, string.Join("\n", lines));
    }
}
