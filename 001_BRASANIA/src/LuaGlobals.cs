/*
 * Exposes a Lua global named "globals" as a userdata whose metatable sends reads, writes and calls
 * to C# callbacks. A write stores the value as a float under its name and forwards it to the
 * game's variable update. A read returns the stored value, or 0 for a name never written. Calling
 * globals(f) calls f with the globals object. The stored values are cleared when the script
 * environment resets.
 */
using KeraLua;
using Serilog;
using BRASANIA.Warcraft3;

namespace BRASANIA;
internal unsafe class LuaGlobals
{
    private readonly ILogger log;
    private readonly Lua lua;
    private readonly Dictionary<string, float> values = new();
    private readonly LuaFunction index, newIndex, call;
    private readonly int globalsRef;

    public LuaGlobals(ILogger log, Lua lua, StateEvents stateEvents)
    {
        this.log = log;
        this.lua = lua;

        // The delegates are kept in fields so they stay reachable for as long as Lua holds their
        // native pointers.
        index = Index;
        newIndex = NewIndex;
        call = Call;

        // Push a mock userdata to attach metatable to.
        int* a = (int*)lua.NewUserData(4);
        *a = 0;

        // Create and push metatable.
        if (lua.NewMetaTable("globals"))
        {
            lua.PushCFunction(index);
            lua.SetField(-2, "__index");

            lua.PushCFunction(newIndex);
            lua.SetField(-2, "__newindex");

            lua.PushCFunction(call);
            lua.SetField(-2, "__call");

            lua.SetMetaTable(-2);
        }

        // SetGlobal pops the userdata, GetGlobal pushes it back, and Ref pops it again into a
        // registry slot that Call reuses later.
        lua.SetGlobal("globals");
        lua.GetGlobal("globals");
        globalsRef = this.lua.Ref(LuaRegistry.Index);

        stateEvents.ScriptEnvironmentReset += EnvironmentReset;
    }

    private int Index(IntPtr luaState)
    {
        var lua = Lua.FromIntPtr(luaState);

        var requestedVariable = lua.ToString(2);

        if (values.TryGetValue(requestedVariable, out float f))
            lua.PushNumber((double)f);
        else lua.PushNumber(0d);
        return 1;
    }
    private int NewIndex(IntPtr luaState)
    {
        var lua = Lua.FromIntPtr(luaState);

        var key = lua.ToStringPtr(2);
        // The number is narrowed to float before it is cached and forwarded, so 0.1 is stored as
        // the nearest float, not the exact double.
        var value = (float)lua.ToNumber(3);

        values[Memory.ReadString(key)] = value;
        CGameWar3.Current->UpdateVariable(key, value);
        return 0;
    }

    private int Call(IntPtr luaState)
    {
        var lua = Lua.FromIntPtr(luaState);

        // For globals(f) the stack is [globals, f]; pushing globals gives [globals, f, globals],
        // and Call(1, 0) calls f(globals). With globals(f, x), x would be the callee instead.
        lua.RawGetInteger(LuaRegistry.Index, globalsRef);
        lua.Call(1, 0);

        return 0;
    }

    private void EnvironmentReset(object s, EventArgs e)
    {
        values.Clear();
    }
}
