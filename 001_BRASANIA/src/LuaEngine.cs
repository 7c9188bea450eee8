/*
 * Turns Lua into the scripting host for a set of native game functions, each called by raw
 * address. The constructor strips risky functions from the standard libraries and swaps the global
 * load for a text-only wrapper. Each native is then bound through a cached IL stub built from its
 * signature string: the stub reads arguments off the Lua stack, calls the native with cdecl, and
 * pushes the result back. Load runs the support scripts in a fixed order with the map script last,
 * and code-typed arguments become managed callbacks that call back into the stored Lua function.
 */
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using KeraLua;
using Serilog;
using BRASANIA.Reflection;
using Vanara.PInvoke;
using BRASANIA.Warcraft3;
using BRASANIA.Warcraft3.Jass;
using BRASANIA.Warcraft3.Jass.Primitives;

namespace BRASANIA;

/// <summary>
/// One instance owns one Lua state. The static caches and the static callback hook below are shared
/// by every instance.
/// </summary>
internal class LuaEngine : IScriptingEngine, IDisposable
{
    // Required reference.
    // ReSharper disable once PrivateFieldCanBeConvertedToLocalVariable
    private static Func<Lua, int, JassCode>? staticToLuaFunctionHandle;

    /// <summary>
    /// Emitted stubs can only call static methods, so this forwards to the delegate set by the most
    /// recently constructed engine. Without an engine it yields JassCode.None.
    /// </summary>
    public static JassCode StaticToLuaFunctionHandle(Lua lua, int index)
    {
        // Shouldn't ever be called before StaticToLuaFunctionHandle is initialized, just in case
        return staticToLuaFunctionHandle?.Invoke(lua, index) ?? JassCode.None;
    }

    /// <summary>
    /// Builds a stub that takes a raw lua_State pointer and returns the Lua result count. Local 0
    /// holds the Lua wrapper, locals 1..n hold the converted arguments, and local n+1 holds the
    /// native's return value. Any failure, such as an unknown symbol, is logged with the native's
    /// name and rethrown.
    /// </summary>
    private static unsafe DynamicMethod CreateLuaWrapper(nint pFunc, string name, string stringArgs)
    {
        try
        {
            // Example: "(IHunit;)B" becomes "IHunit;B" once the parentheses are removed. The parse
            // gives integer, handle "unit", boolean. The last entry is always the return type.
            var args = stringArgs
                .Replace("(", "")
                .Replace(")", "")
                .Transform(args =>
                {
                    var argumentTypes = new List<Tuple<Type, string>>();

                    for (int i = 0; i < args.Length; i++)
                    {
                        var arg = args[i];
                        switch (arg)
                        {
                            // A stray ';' outside a handle name is skipped.
                            case ';': break;
                            case 'V': argumentTypes.Add(new(typeof(void), nameof(JassTypes.nothing))); break; //nothing
                            case 'B': argumentTypes.Add(new(typeof(bool), nameof(JassTypes.boolean))); break; //boolean
                            case 'I': argumentTypes.Add(new(typeof(int), nameof(JassTypes.integer))); break; //integer
                            case 'R': argumentTypes.Add(new(typeof(float), nameof(JassTypes.real))); break; //real
                            // Strings cross the boundary as raw pointers and are converted by the
                            // LuaExtensions helpers, not marshalled.
                            case 'S': argumentTypes.Add(new(typeof(nint), nameof(JassTypes.@string))); break; //raw_string
                            case 'C': argumentTypes.Add(new(typeof(int), nameof(JassTypes.code))); break; //code
                            // The handle's type name runs up to the next ';', and i jumps to that
                            // ';'. If no ';' follows, IndexOf gives -1 and Substring throws, so
                            // the whole wrapper fails.
                            case 'H': //handle
                                var nextIndex = args.IndexOf(';', i);
                                var handleType = args.Substring(i + 1, nextIndex - i - 1);
                                i = nextIndex;
                                argumentTypes.Add(new(typeof(nint), handleType));
                                break;
                            default:
                                throw new InvalidOperationException("Unexpected symbol in argument list: " + args[i]);
                        }
                    }

                    return argumentTypes;
                })
                .Select(t => new { Type = t.Item1, Name = t.Item2 })
                .ToList();

            // The signature must hold at least one entry, or this index throws.
            var returnType = args[^1];
            if (returnType.Type == typeof(float))
            {
                // A real return is read as an int-typed value and handed unchanged to
                // PushJassNumber, which takes an int.
                returnType = new { Type = typeof(int), Name = nameof(JassTypes.real) }; //the wrapper returns this key.
            }

            // From here on, args holds only parameters, so args.Count + 1 is the return-value
            // local.
            args = args.Take(args.Count - 1).ToList(); //do not include return type.

            var luaFromIntPtr = typeof(Lua).GetMethod("FromIntPtr", new[] { typeof(nint) })!;
            var luaToBoolean = typeof(Lua).GetMethod("ToBoolean", new[] { typeof(int) })!;
            var luaToInteger = typeof(Lua).GetMethod("ToInteger", new[] { typeof(int) })!;
            var luaToNumber = typeof(Lua).GetMethod("ToNumber", new[] { typeof(int) })!;
            var luaToString = typeof(Lua).GetMethod("ToString", new[] { typeof(int) })!;
            var luaToJassString = typeof(LuaExtensions).GetMethod("ToJassString", new[] { typeof(Lua), typeof(int) })!;
            var luaToManagedCallback = typeof(LuaEngine).GetMethod("StaticToLuaFunctionHandle", new[] { typeof(Lua), typeof(int) })!;
            var luaToUserData = typeof(Lua).GetMethod("ToUserData", new[] { typeof(int) })!;
            var luaToJassHandle = typeof(LuaExtensions).GetMethod("ToJassHandle", new[] { typeof(Lua), typeof(int), typeof(string) })!;
            var luaPushBoolean = typeof(Lua).GetMethod("PushBoolean", new[] { typeof(bool) })!;
            var luaPushNil = typeof(Lua).GetMethod("PushNil", Type.EmptyTypes)!;
            var luaPushLightUserData = typeof(Lua).GetMethod("PushLightUserData", new[] { typeof(nint) })!;
            var luaPushJassHandle = typeof(LuaExtensions).GetMethod("PushJassHandle", new[] { typeof(Lua), typeof(nint), typeof(string) })!;
            var luaPushInteger = typeof(Lua).GetMethod("PushInteger", new[] { typeof(long) })!;
            var luaPushJassNumber = typeof(LuaExtensions).GetMethod("PushJassNumber", new[] { typeof(Lua), typeof(int) })!;
            var luaPushJassString = typeof(LuaExtensions).GetMethod("PushJassString", new[] { typeof(Lua), typeof(int) })!;

            // Bound to this module, so the stub can reach the internal extension methods. Its
            // single nint parameter is the lua_State that Lua passes to every C function.
            var wrapper = new DynamicMethod(name, typeof(int), new[] { typeof(nint) }, typeof(LuaEngine).Module);
            var il = wrapper.GetILGenerator();

            // Local 0: the Lua object that every conversion and push below is called on.
            il.DeclareLocal(typeof(Lua));

            foreach (var arg in args)
            {
                // Real locals are pinned, because the native gets their address rather than their
                // value.
                il.DeclareLocal(arg.Type, arg.Type == typeof(float));
            }

            if (returnType.Type != typeof(void))
            {
                il.DeclareLocal(returnType.Type);
            }

            // Turns the raw state pointer into the Lua object and stores it in local 0.
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Call, luaFromIntPtr);
            il.EmitStloc_S(0);

            // First pass: converts each Lua argument into its local. Lua argument i+1 goes to
            // local i+1, since the Lua stack is 1-based. Locals are addressed by a single byte.
            for (byte i = 0; i < args.Count; i++)
            {
                var type = args[i].Name;
                switch (type)
                {
                    case nameof(JassTypes.nothing):
                        throw new InvalidOperationException("'nothing' cannot be a native parameter.");
                    case nameof(JassTypes.boolean): //boolean
                        il.EmitLdloc_S(0);
                        // The argument's Lua stack index, one-based, so the first parameter reads
                        // slot 1.
                        il.EmitLd(i + 1);
                        il.Emit(OpCodes.Call, luaToBoolean);
                        il.EmitStloc_S((byte)(i + 1));
                        break;
                    case nameof(JassTypes.integer): //integer
                        il.EmitLdloc_S(0);
                        il.EmitLd(i + 1);
                        il.Emit(OpCodes.Call, luaToInteger);
                        il.Emit(OpCodes.Conv_I4);
                        il.EmitStloc_S((byte)(i + 1));
                        break;
                    case nameof(JassTypes.real): //real
                        il.EmitLdloc_S(0);
                        il.EmitLd(i + 1);
                        il.Emit(OpCodes.Call, luaToNumber);
                        il.Emit(OpCodes.Conv_R4);
                        il.EmitStloc_S((byte)(i + 1));
                        break;
                    case nameof(JassTypes.@string): //raw_string
                        il.EmitLdloc_S(0);
                        il.EmitLd(i + 1);
                        il.Emit(OpCodes.Call, luaToJassString);
                        il.EmitStloc_S((byte)(i + 1));
                        break;
                    case nameof(JassTypes.code): //code
                        il.EmitLdloc_S(0);
                        il.EmitLd(i + 1);
                        il.Emit(OpCodes.Call, luaToManagedCallback);
                        il.EmitStloc_S((byte)(i + 1));
                        break;
                    default:
                        il.EmitLdloc_S(0);
                        il.EmitLd(i + 1);
                        il.Emit(OpCodes.Ldstr, args[i].Name);
                        il.Emit(OpCodes.Call, luaToJassHandle);
                        il.EmitStloc_S((byte)(i + 1));
                        break;
                }
            }

            // Second pass: pushes the converted locals in order as the native's arguments. Both
            // passes walk args the same way, so local indexes and argument positions line up.
            for (byte i = 0; i < args.Count; i++)
            {
                var type = args[i].Name;
                switch (type)
                {
                    case nameof(JassTypes.nothing):
                        throw new InvalidOperationException("'nothing' cannot be a native parameter.");
                    case nameof(JassTypes.boolean): //boolean
                        il.EmitLdloc_S((byte)(i + 1));
                        break;
                    case nameof(JassTypes.integer): //integer
                        il.EmitLdloc_S((byte)(i + 1));
                        break;
                    case nameof(JassTypes.real): //real
                        // A real is passed by address, matching the float* parameter declared for
                        // the calli below.
                        il.EmitLdloca_S((byte)(i + 1));
                        break;
                    case nameof(JassTypes.@string): //raw_string
                        il.EmitLdloc_S((byte)(i + 1));
                        break;
                    case nameof(JassTypes.code): //code
                        il.EmitLdloc_S((byte)(i + 1));
                        break;
                    default:
                        il.EmitLdloc_S((byte)(i + 1));
                        break;
                }
            }

            // The native's address is pushed as the calli target: Ldc_I8 then Conv_I keeps every
            // bit of it in a 64-bit process and still holds in a 32-bit one.
            il.Emit(OpCodes.Ldc_I8, (long)pFunc);
            il.Emit(OpCodes.Conv_I);
            // Calls the native straight from its address with the cdecl convention. Each real
            // parameter appears as float* in the call signature.
            il.EmitCalli(
                OpCodes.Calli,
                System.Runtime.InteropServices.CallingConvention.Cdecl,
                returnType.Type,
                args.Select(o => o.Type == typeof(float) ? typeof(float*) : o.Type).ToArray()
            );

            // A void native leaves nothing on the evaluation stack, so only non-void results are
            // stored.
            if (returnType.Type != typeof(void))
            {
                il.EmitStloc_S((byte)(args.Count + 1));
            }

            // Pushes at most one value. The int returned tells Lua how many results the stub
            // produced: 0 for nothing, 1 otherwise.
            switch (returnType.Name)
            {
                // No value is pushed, so Lua sees the call return nothing.
                case nameof(JassTypes.nothing):
                    il.EmitLd(0);
                    il.Emit(OpCodes.Ret);
                    break;
                case nameof(JassTypes.boolean): //boolean
                    il.EmitLdloc_S(0);
                    il.EmitLdloc_S((byte)(args.Count + 1));
                    il.Emit(OpCodes.Call, luaPushBoolean);
                    il.EmitLd(1);
                    il.Emit(OpCodes.Ret);
                    break;
                case nameof(JassTypes.integer): //integer
                    il.EmitLdloc_S(0);
                    il.EmitLdloc_S((byte)(args.Count + 1));
                    il.Emit(OpCodes.Conv_I8);
                    il.Emit(OpCodes.Call, luaPushInteger);
                    il.EmitLd(1);
                    il.Emit(OpCodes.Ret);
                    break;
                case nameof(JassTypes.real): //real
                    il.EmitLdloc_S(0);
                    il.EmitLdloc_S((byte)(args.Count + 1));
                    il.Emit(OpCodes.Call, luaPushJassNumber);
                    il.EmitLd(1);
                    il.Emit(OpCodes.Ret);
                    break;
                case nameof(JassTypes.@string): //raw_string
                    // A zero string pointer pushes nil, so Lua gets a value either way.
                    var skip = il.DefineLabel();
                    il.EmitLdloc_S((byte)(args.Count + 1));
                    il.Emit(OpCodes.Brfalse_S, skip);
                    il.EmitLdloc_S(0);
                    il.EmitLdloc_S((byte)(args.Count + 1));
                    il.Emit(OpCodes.Call, luaPushJassString);
                    il.EmitLd(1);
                    il.Emit(OpCodes.Ret);
                    il.MarkLabel(skip);
                    il.EmitLdloc_S(0);
                    il.Emit(OpCodes.Call, luaPushNil);
                    il.EmitLd(1);
                    il.Emit(OpCodes.Ret);
                    break;
                case nameof(JassTypes.code): //code
                    throw new InvalidOperationException("'code' cannot be a native return type.");
                default:
                    // Handles follow the same rule: a zero handle yields nil instead of a wrapped
                    // empty handle.
                    skip = il.DefineLabel();
                    il.EmitLdloc_S((byte)(args.Count + 1));
                    il.Emit(OpCodes.Brfalse_S, skip);
                    il.EmitLdloc_S(0);
                    il.EmitLdloc_S((byte)(args.Count + 1));
                    il.Emit(OpCodes.Ldstr, returnType.Name);
                    il.Emit(OpCodes.Call, luaPushJassHandle);
                    il.EmitLd(1);
                    il.Emit(OpCodes.Ret);
                    il.MarkLabel(skip);
                    il.EmitLdloc_S(0);
                    il.Emit(OpCodes.Call, luaPushNil);
                    il.EmitLd(1);
                    il.Emit(OpCodes.Ret);
                    break;
            }

            return wrapper;
        }
        catch (Exception ex) {
            Log.Error(ex, "Exception when creating Lua wrapper for {name}", name);
            throw;
        }
    }

    /// <summary>
    /// Keyed by native name and static, so all engines share one stub per name. Holding the
    /// DynamicMethod keeps the stub alive next to its delegate.
    /// </summary>
    private static readonly Dictionary<string, DynamicMethod> CachedMethods = new();
    /// <summary>
    /// The delegates handed to Lua. A native is wrapped once and then only re-registered into each
    /// new state.
    /// </summary>
    private static readonly Dictionary<string, LuaFunction> CachedFunctions = new();

    private readonly StateEvents stateEvents;
    private readonly ManagedCallbacks managedCallbacks;

    private readonly string launcherDirectory;
    private readonly bool isDebugMode;

    private readonly ILogger log;
    private readonly ILogger luaLog;

    private readonly Lua lua;
    private readonly LuaCore luaCore;
    private readonly LuaGlobals luaGlobals;

    /// <summary>
    /// The "" key means global functions. Every other key names a standard library table whose
    /// listed fields are set to nil.
    /// </summary>
    private readonly Dictionary<string, HashSet<string>> removedFunctions = new()
    {
        [""] = new()
        {
            "require",
            "loadfile",
            "dofile"
        },
        ["os"] = new()
        {
            "execute",
            "exit",
            "getenv",
            "remove",
            "rename",
            "setlocale",
            "tmpname"
        },
        ["io"] = new()
        {
            "close",
            "flush",
            "input",
            "lines",
            "open",
            "output",
            "popen",
            "read",
            "tmpfile",
            "type",
            "write"
        },
        ["debug"] = new()
        {
            "debug",
            "getuservalue",
            "gethook",
            "getinfo",
            "getlocal",
            "getregistry",
            "getmetatable",
            "upvaluejoin",
            "upvalueid",
            "setuservalue",
            "sethook",
            "setlocal",
            "setmetatable",
            "setcstacklimit"
        },
        ["package"] = new()
        {
            "loadlib",
            "searchpath",
            "preload",
            "cpath",
            "path",
            "searchers",
            "loaded"
        },
        ["string"] = new()
        {
            "dump"
        }
    };

    /// <summary>
    /// Maps a Lua registry reference number to the managed callback created for it.
    /// </summary>
    private readonly Dictionary<int, JassCode> functionToHandle = new();

    // Required reference.
    private readonly LuaFunction textChunkLoader;
    /// <summary>
    /// Registry slot that holds the original load function, which the text-only wrapper still
    /// calls.
    /// </summary>
    private int loadFunctionReference;

    /// <summary>
    /// The order matters: libraries are opened, then pruned, then load is wrapped, and only after
    /// that do LuaCore and LuaGlobals add their own functions.
    /// </summary>
    public LuaEngine(
        StateEvents stateEvents,
        ManagedCallbacks managedCallbacks,
        string launcherDirectory, bool isDebugMode)
    {
        // Required.
        staticToLuaFunctionHandle = ToLuaFunctionHandle;

        this.stateEvents = stateEvents;
        this.managedCallbacks = managedCallbacks;
        this.launcherDirectory = launcherDirectory;
        this.isDebugMode = isDebugMode;

        log = Log.ForContext("SourceContext", nameof(LuaEngine));
        luaLog = Log.ForContext("SourceContext", "Lua");

        // Opens the standard libraries, which CleanCoreModules then edits.
        lua = new Lua(true);
        CleanCoreModules();

        // Stored in a field so the delegate handed to native Lua is not collected.
        textChunkLoader = LoadTextChunk;
        RestrictLoadToTextChunks();

        luaCore = new LuaCore(luaLog, lua);
        luaCore.Initialize();

        luaGlobals = new LuaGlobals(luaLog, lua, stateEvents);
    }

    private bool disposedValue;
    /// <summary>
    /// The Lua state is closed only on explicit disposal. Repeat calls do nothing once
    /// disposedValue is set.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!disposedValue)
        {
            if (disposing)
            {
                lua.Dispose();
            }

            disposedValue = true;
        }
    }

    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Removes functions by name. A name not present in its table is simply set to nil again.
    /// </summary>
    private void CleanCoreModules()
    {
        foreach (var (module, funcs) in removedFunctions)
        {
            // Plain globals are cleared with SetGlobal.
            if (string.IsNullOrEmpty(module))
            {
                foreach (var func in funcs)
                {
                    lua.PushNil();
                    lua.SetGlobal(func);
                }
            }
            else
            {
                // Library table pushed at -1. Each key and nil go on top of it, so SetTable(-3)
                // writes into the table and pops the pair. The final Pop removes the table.
                lua.GetGlobal(module);
                foreach (var func in funcs)
                {
                    lua.PushString(func);
                    lua.PushNil();
                    lua.SetTable(-3);
                }
                lua.Pop(1);
            }
        }
    }

    /// <summary>
    /// Keeps the original load in the registry before the global name is pointed at the wrapper.
    /// Reversing these steps would store the wrapper itself.
    /// </summary>
    private void RestrictLoadToTextChunks()
    {
        lua.GetGlobal("load");
        // Ref pops the original load off the stack and returns its registry slot.
        loadFunctionReference = lua.Ref(LuaRegistry.Index);
        lua.Register("load", textChunkLoader);
    }

    /// <summary>
    /// Calls the original load with its mode argument forced to "t", so only text chunks load and
    /// binary ones are refused.
    /// </summary>
    private int LoadTextChunk(IntPtr state)
    {
        var l = Lua.FromIntPtr(state);
        // Pads the stack to at least three slots (chunk, chunkname, mode), so slot 3 exists to
        // overwrite. Extra arguments such as env stay in place.
        var argumentCount = Math.Max(l.GetTop(), 3);
        l.SetTop(argumentCount);
        l.PushString("t");
        l.Replace(3);
        // The original load is put below the arguments so PCall calls it with all of them.
        l.RawGetInteger(LuaRegistry.Index, loadFunctionReference);
        l.Insert(1);
        // On a raised error, nil is put below the message, giving the usual nil plus message pair
        // of load.
        if (l.PCall(argumentCount, -1, 0) != LuaStatus.OK)
        {
            l.PushNil();
            l.Insert(-2);
            return 2;
        }

        // After PCall only the results remain, so the stack height is the result count.
        return l.GetTop();
    }

    /// <summary>
    /// Lets emitted stubs turn a Lua function argument into a code handle. The function is pinned
    /// in the registry and its reference number keys functionToHandle.
    /// </summary>
    private JassCode ToLuaFunctionHandle(Lua lua, int index)
    {
        lua.PushCopy(index);
        var luaFunction = lua.Ref(LuaRegistry.Index);
        if (functionToHandle.TryGetValue(luaFunction, out var callback))
        {
            return callback;
        }

        // The callback calls the Lua function with no arguments on this engine's state and turns
        // its one result into an int. True gives 1. False or any non-boolean value gives 0. An
        // error gives null after it is logged.
        callback = managedCallbacks.Create
        (
            () =>
            {
                int? result = null;

                // Push.
                this.lua.RawGetInteger(LuaRegistry.Index, luaFunction);

                // Call.
                if (this.lua.PCall(numberOfArgs: 0, numberOfResults: 1, messageHandlerIndex: 0) != LuaStatus.OK)
                {
                    luaLog.Error(this.lua.ToString(-1));
                }
                else
                {
                    // Only a genuine boolean true counts. A truthy number or table still yields 0.
                    result = this.lua.IsBoolean(-1) switch {
                        true when this.lua.ToBoolean(-1) => 1,
                        _ => 0
                    };
                }

                // Pop.
                this.lua.Pop(1);

                // One value, either the result or the error message, is always popped before
                // returning, so the stack stays balanced.
                return result;
            }
        );
        
        functionToHandle[luaFunction] = callback;
        return callback;
    }

    /// <summary>
    /// Runs the support scripts in sequence and the map script last. Each later script can use what
    /// the earlier ones defined. A compile error is logged and skipped, but a runtime error stops
    /// loading and returns false.
    /// </summary>
    public bool Load()
    {
        // need to load before run war3map.lua

        var compatLua = War3.ReadAllText("Scripts/1.32.10.compat.j.lua");
        // The launcher directory is tried only when War3.ReadAllText yields null.
        if (compatLua == null && File.Exists(Path.Combine(launcherDirectory, "Scripts/1.32.10.compat.j.lua")))
        {
            compatLua = File.ReadAllText(Path.Combine(launcherDirectory, "Scripts/1.32.10.compat.j.lua"));
            log.Verbose("{file} was read using .NET.", "Scripts/1.32.10.compat.j.lua");
        }
        else
        {
            log.Verbose("{file} was read using StormAPI.", "Scripts/1.32.10.compat.j.lua");
        }

        // A missing script only logs a warning, and loading goes on with the next one.
        if (compatLua != null)
        {
            var status = lua.LoadString(compatLua, "Scripts/1.32.10.compat.j.lua");
            if (status == LuaStatus.OK)
            {
                log.Verbose("{file} was loaded into Lua.", "Scripts/1.32.10.compat.j.lua");

                // A failing run leaves its error message on top of the stack. It is logged,
                // popped, and loading stops.
                if (lua.PCall(numberOfArgs: 0, numberOfResults: 0, messageHandlerIndex: 0) != LuaStatus.OK)
                {
                    luaLog.Error(lua.ToString(-1));
                    lua.Pop(1);
                    return false;
                }
            }
            else
            {
                // LoadString also leaves its error message on the stack, so it is popped here too.
                luaLog.Error(lua.ToString(-1));
                lua.Pop(1);
                log.Error("LoadFile({file}) failed with {status}.", "Scripts/1.32.10.compat.j.lua", status);
            }
        }
        else
        {
            log.Warning("No {file} found, API will be unavailable.", "Scripts/1.32.10.compat.j.lua");
        }


        var commonLua = War3.ReadAllText("Scripts/common.j.lua");
        if (commonLua == null && File.Exists(Path.Combine(launcherDirectory, "Scripts/common.j.lua")))
        {
            commonLua = File.ReadAllText(Path.Combine(launcherDirectory, "Scripts/common.j.lua"));
            log.Verbose("{file} was read using .NET.", "Scripts/common.j.lua");
        }
        else
        {
            log.Verbose("{file} was read using StormAPI.", "Scripts/common.j.lua");
        }

        if (commonLua != null)
        {
            // Outside debug mode, the ASCII bytes of the script are hashed with MD5 and compared
            // with a fixed 16-byte digest. A mismatch only logs a warning, and the script still
            // loads.
            if (!isDebugMode)
            {
                using var md5 = MD5.Create();
                using var stream = new MemoryStream(Encoding.ASCII.GetBytes(commonLua));
                var hash = md5.ComputeHash(stream);
                // Byte-by-byte comparison. The first differing byte logs once and ends the loop.
                byte[] originalHash = {
                    0x99, 0x2a, 0x07, 0x89, 0x33, 0x02, 0xc1, 0x5c,
                    0xf9, 0x99, 0xe3, 0x34, 0xae, 0x6b, 0x20, 0xef
                };
                for (var i = 0; i < hash.Length; i++)
                {
                    if (hash[i] != originalHash[i])
                    {
                        log.Warning("Using modified {file}.", "Scripts/common.j.lua");
                        break;
                    }
                }
            }

            // This chunk name is what appears in Lua error messages from the script.
            var status = lua.LoadString(commonLua, "common.j.lua");
            if (status == LuaStatus.OK)
            {
                log.Verbose("{file} was loaded into Lua.", "Scripts/common.j.lua");
                if (lua.PCall(numberOfArgs: 0, numberOfResults: 0, messageHandlerIndex: 0) != LuaStatus.OK)
                {
                    luaLog.Error(lua.ToString(-1));
                    lua.Pop(1);
                    return false;
                }
            }
            else
            {
                luaLog.Error(lua.ToString(-1));
                lua.Pop(1);
                log.Error("LoadFile({file}) failed with {status}.", "Scripts/common.j.lua", status);
            }
        }
        else
        {
            log.Warning("No {file} found, API will be unavailable.", "Scripts/common.j.lua");
        }


        // Handled exactly like the previous script: read, optional hash check, compile, run.
        var blizzardLua = War3.ReadAllText("Scripts/Blizzard.j.lua");
        if (blizzardLua == null && File.Exists(Path.Combine(launcherDirectory, "Scripts/Blizzard.j.lua")))
        {
            blizzardLua = File.ReadAllText(Path.Combine(launcherDirectory, "Scripts/Blizzard.j.lua"));
            log.Verbose("{file} was read using .NET.", "Scripts/Blizzard.j.lua");
        }
        else
        {
            log.Verbose("{file} was read using StormAPI.", "Scripts/Blizzard.j.lua");
        }

        if (blizzardLua != null)
        {
            if (!isDebugMode)
            {
                using var md5 = MD5.Create();
                using var stream = new MemoryStream(Encoding.ASCII.GetBytes(blizzardLua));
                var hash = md5.ComputeHash(stream);
                byte[] originalHash = {
                    0x51, 0xe5, 0x01, 0x05, 0x47, 0x9f, 0x95, 0x69,
                    0x26, 0x11, 0x3a, 0x3e, 0x7d, 0xbc, 0x8c, 0xdc
                };
                for (var i = 0; i < hash.Length; i++)
                {
                    if (hash[i] != originalHash[i])
                    {
                        log.Warning("Using modified {file}.", "Scripts/Blizzard.j.lua");
                        break;
                    }
                }
            }

            var status = lua.LoadString(blizzardLua, "Scripts/Blizzard.j.lua");
            if (status == LuaStatus.OK)
            {
                log.Verbose("{file} was loaded into Lua.", "Scripts/Blizzard.j.lua");
                if (lua.PCall(numberOfArgs: 0, numberOfResults: 0, messageHandlerIndex: 0) != LuaStatus.OK)
                {
                    luaLog.Error(lua.ToString(-1));
                    lua.Pop(1);
                    return false;
                }
            }
            else
            {
                luaLog.Error(lua.ToString(-1));
                lua.Pop(1);
                log.Error("LoadFile({file}) failed with {status}.", "Scripts/Blizzard.j.lua", status);
            }
        }
        else
        {
            log.Warning("No {file} found, API will be unavailable.", "Scripts/Blizzard.j.lua");
        }


        // war3map.lua should be the last to be loaded!
        var war3Lua = War3.ReadAllText("war3map.lua");
        // Unlike the other scripts, this one has no launcher-directory fallback. If it is absent,
        // Load returns true without a warning.
        if (war3Lua != null)
        {
            var status = lua.LoadString(war3Lua, "war3map.lua");
            if (status == LuaStatus.OK)
            {
                log.Verbose("Loaded war3map.lua");
                if (lua.PCall(numberOfArgs: 0, numberOfResults: 0, messageHandlerIndex: 0) != LuaStatus.OK)
                {
                    luaLog.Error(lua.ToString(-1));
                    lua.Pop(1);
                    return false;
                }
            }
            else
            {
                luaLog.Error(lua.ToString(-1));
                lua.Pop(1);
                log.Error("LoadString({file}) failed with {status}.", "war3map.lua", status);
            }
        }

        // Reached when every script found either ran or failed only at compile time.
        return true;
    }

    /// <summary>
    /// The stub is built and cached only for the first native with a given name. Every call still
    /// registers it into this engine's Lua state.
    /// </summary>
    public void RegisterNative(NativeRegister native)
    {
        if (!CachedFunctions.TryGetValue(native.Name, out var luaFunction))
        {
            var wrapper = CreateLuaWrapper(native.NativeFunctionPtr, native.Name, native.Args);

            CachedMethods.Add(native.Name, wrapper);
            CachedFunctions.Add(native.Name, luaFunction = wrapper.CreateDelegate<LuaFunction>());
        }

        // Binds the delegate as a global function under the native's name.
        lua.Register(native.Name, luaFunction);
    }

    /// <summary>
    /// Calls the named global with no arguments through the TryCallGlobal extension.
    /// </summary>
    public void Run(string functionName) => lua.TryCallGlobal(functionName, 0);
}
