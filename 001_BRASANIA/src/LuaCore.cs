/*
 * Replaces Lua's global print and load with managed versions. The constructor saves a registry
 * reference to the original load before anything is replaced, and Initialize then installs the
 * replacements. Print concatenates the string forms of its arguments, logs the result and shows it
 * in the game's unit message area. Load forces text-only chunks and delegates to the saved
 * original.
 */
using Serilog;
using System.Buffers;
using System.Text;
using BRASANIA.Warcraft3;
using static KeraLua.Lua;
using KeraLua;

namespace BRASANIA
{
    class LuaCore
    {
        private readonly ILogger log;
        private readonly Lua lua;
        private readonly int loadFunction;
        private readonly LuaRegister[] functions;
        public LuaCore(ILogger log, Lua lua)
        {
            this.log = log;
            this.lua = lua;
            this.lua.GetGlobal("load");
            // Ref pops the load function pushed by GetGlobal and keeps it in the registry, so it
            // remains callable after the global is overwritten.
            this.loadFunction = this.lua.Ref(LuaRegistry.Index);
            this.functions = new LuaRegister[]
            {
                new LuaRegister { name = "print", function = this.Print },
                new LuaRegister { name = "load", function = this.Load }
            };
        }

        private unsafe int Print(nint luaState)
        {
            var lua = FromIntPtr(luaState)!;
            int n = lua.GetTop();
            var format = new StringBuilder();
            // The rented array may be longer than n. The format only references indices 0 to n-1,
            // so any extra slots are ignored.
            var args = ArrayPool<dynamic>.Shared.Rent(n);
            for (int i = 0; i < n; ++i)
            {
                args[i] = lua.ToString(i + 1);
                // For example, print("a", 1) builds "{0}{1}" and produces "a1"; with no arguments
                // the message is empty.
                format.Append("{" + i + "}");
            }
            string message = string.Format(format.ToString(), args);
            this.log.Information(message);
            var gameUI = CGameUI.GetOrCreate();
            if (gameUI != null) gameUI->UnitMessage->AppendLine(message);
            ArrayPool<dynamic>.Shared.Return(args);

            return 0;
        }

        private int Load(nint luaState)
        {
            var lua = FromIntPtr(luaState)!;
            int nargs = lua.GetTop();
            int envRef = 0;
            // With four arguments (chunk, name, mode, env), env is popped into the registry so
            // that mode becomes the top slot.
            if (nargs == 4) envRef = lua.Ref(LuaRegistry.Index);
            if (nargs == 3 || nargs == 4)
            {
                lua.Pop(1);
                lua.PushString("t");
            }
            if (nargs == 4) lua.RawGetInteger(LuaRegistry.Index, envRef);
            lua.RawGetInteger(LuaRegistry.Index, this.loadFunction);
            // This moves the saved load below the arguments. With four arguments the stack goes
            // from chunk, name, "t", env, load to load, chunk, name, "t", env.
            lua.Insert(-(nargs + 1));
            lua.Call(nargs, 2);

            // Both results of the original load are returned: the compiled function or nil, plus
            // the error message.
            return 2;
        }

        public void Initialize()
        {
            // Registering overwrites the globals, so it must follow the constructor's capture of
            // load. The functions array keeps the delegates reachable while Lua holds their
            // pointers.
            for (int i = 0; i < this.functions.Length; ++i) this.lua.Register(this.functions[i].name, this.functions[i].function);
        }
    }
}
