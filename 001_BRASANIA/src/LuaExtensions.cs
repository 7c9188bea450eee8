using KeraLua;
using Serilog;
using BRASANIA.Warcraft3;
using LuaFunction = KeraLua.LuaFunction;
using LuaRegistry = KeraLua.LuaRegistry;
using LuaStatus = KeraLua.LuaStatus;
using LuaType = KeraLua.LuaType;

namespace BRASANIA;

/// <summary>
/// Bridges game handles and strings into Lua values, keeping one userdata per handle and type so
/// the game sees the same reference each time.
/// </summary>
internal static class LuaExtensions
{
    public static JassTypes JassTypes;

    /// <summary>
    /// A dictionary of handle references per lua state.
    /// We have to handle them this way because the game
    /// expects to receive the same pointer each time it
    /// comes across the same handle.
    /// </summary>
    private static readonly Dictionary<string, Dictionary<nint, int>> references = new();

    /// <summary>
    /// Functions to compare handles for equality. The game often
    /// recreates handles (see: references) so this is needed to
    /// attempt to obtain set/list logic from lua.
    /// </summary>
    private static readonly Dictionary<string, LuaFunction> EqualityFunctions = new();

    /// <summary>
    /// This is used to have better debugging when printing
    /// handles from lua. Without these, handles are printed
    /// as userdata with their address.
    /// </summary>
    private static readonly Dictionary<string, LuaFunction> ToStringFunctions = new();

    private static Lua luaContext;

    /// <summary>
    /// Try to call a function that may not exist.
    /// </summary>
    public static bool TryCallGlobal(this Lua lua, string name, int arguments, int results = 0)
    {
        // GetGlobal always pushes a value, so each failing path pops it to keep the stack
        // balanced.
        if (lua.GetGlobal(name) == LuaType.Function)
        {
            if (lua.PCall(arguments, results, 0) != LuaStatus.OK)
            {
                // On failure the error message is on top of the stack; it is logged and then
                // popped.
                Log.ForContext("SourceContext", "Lua").Error(lua.ToString(-1));
                lua.Pop(1);
                return false;
            }

            return true;
        }

        lua.Pop(1);
        return false;
    }

    /// <summary>
    /// KeraLua names these parameters arguments, results and errorFunctionIndex; this overload
    /// takes the names LuaEngine calls it with.
    /// </summary>
    public static LuaStatus PCall(this Lua lua, int numberOfArgs, int numberOfResults, int messageHandlerIndex)
    {
        return lua.PCall(numberOfArgs, numberOfResults, messageHandlerIndex);
    }

    public static nint ToStringPtr(this Lua lua, int index)
    {
        return LuaEx.lua_tostring(lua.Handle, index);
    }
    public static unsafe void PushJassString(this Lua lua, int handle)
    {
        // The game resolves the handle to its native string record, and the raw char pointer
        // inside it is pushed.
        LuaEx.lua_pushstring(lua.Handle, (*(*War3.HandleToNativeString(handle)).Value).Value);
    }
    public static unsafe nint ToJassString(this Lua lua, int index)
    {
        return (nint)War3.StringToNativeString(lua.ToStringPtr(index));
    }


    public static unsafe void PushJassNumber(this Lua lua, int number)
    {
        // The int's bits are reinterpreted as a float, not converted numerically, since the game
        // passes reals in an int slot.
        lua.PushNumber(*(float*)&number);
    }

    public static unsafe void PushJassHandle(this Lua lua, nint handle, string type)
    {
        // The cache only belongs to one Lua state; switching states drops every cached reference.
        // A coroutine's calls come with wrappers of their own, so the state is its main thread.
        if (lua.MainThread != luaContext)
        {
            references.Clear();
            luaContext = lua.MainThread;
        }

        if (!references.TryGetValue(type, out var objects))
            references.Add(type, objects = new Dictionary<nint, int>());

        if (!objects.TryGetValue(handle, out var reference))
        {
            // The userdata is as wide as the handle it holds.
            void* ptr = (void*)lua.NewUserData(sizeof(nint));
            *(nint*)ptr = handle;

            // Only run once per type.
            if (lua.NewMetaTable(type))
            {
                // Equality
                if (!EqualityFunctions.TryGetValue(type, out var equalityFunction))
                {
                    // Compares the stored handle values, so two userdata wrapping the same handle
                    // compare equal.
                    EqualityFunctions[type] = equalityFunction = lua =>
                    {
                        var state = Lua.FromIntPtr(lua);

                        if (state.TypeName(1) != "userdata" || state.TypeName(2) != "userdata")
                        {
                            state.PushBoolean(false);
                            return 1;
                        }

                        var first = (nint*)state.ToUserData(1);
                        var second = (nint*)state.ToUserData(2);

                        if (first == null || second == null)
                        {
                            state.PushBoolean(first == second);
                            return 1;
                        }

                        // Identical pointers short-circuit before dereferencing.
                        state.PushBoolean(first == second || *first == *second);
                        return 1;
                    };
                }

                lua.PushCFunction(equalityFunction);
                lua.SetField(-2, "__eq");

                // Print as: Type: Address. Ex: Unit: 0FF09A0C
                if (!ToStringFunctions.TryGetValue(type, out var toString))
                    ToStringFunctions[type] = toString = (lua =>
                    {
                        var state = Lua.FromIntPtr(lua);

                        if (state.TypeName(1) != "userdata")
                        {
                            state.PushString("nil");
                            return 1;
                        }

                        var handle = (nint*)state.ToUserData(1);

                        if (handle == null)
                        {
                            state.PushString("nil");
                            return 1;
                        }

                        // Example: a Unit with handle 0x0FF09A0C prints as "Unit: FF09A0C", since
                        // X6 is only a minimum width.
                        state.PushString($"{type}: {(int)*handle:X6}");
                        return 1;
                    });
                
                lua.PushCFunction(toString);
                lua.SetField(-2, "__tostring");
            }

            // Attaches the type's metatable, whether it is new or existing, to the userdata on top
            // of the stack.
            lua.SetMetaTable(-2);

            // Ref pops the userdata into the registry, so the RawGetInteger below is what leaves
            // it on the stack.
            objects.Add(handle, reference = lua.Ref(LuaRegistry.Index));
        }
        lua.RawGetInteger(LuaRegistry.Index, reference);
    }

    public static unsafe nint ToJassHandle(this Lua lua, int index, string type)
    {
        // Missing or nil arguments become a null handle rather than an error.
        if (index > lua.GetTop() || lua.IsNil(index))
        {
            return IntPtr.Zero;
        }

        var ptr = (nint*)lua.ToUserData(index);

        if (ptr == null)
        {
            return IntPtr.Zero;
        }

        // GetMetaTable pushes only on success, so this early return leaves the stack unchanged.
        if (!lua.GetMetaTable(index))
        {
            Log.ForContext("SourceContext", "ToJassHandle").Error("Received an invalid object. Parameter has no metatable.");
            return IntPtr.Zero;
        }
        if (JassTypes == null)
        {
            Log.ForContext("SourceContext", "ToJassHandle").Fatal($"Used before JassTypes was set");
            throw new InvalidOperationException("ToJassHandle was called before JassTypes was set.");
        }

        // NewMetaTable stores the type name in __name, which is read back here to check the type.
        lua.PushString("__name");
        lua.RawGet(-2);
        var name = lua.ToString(-1);
        // Pops both the name and the metatable.
        lua.Pop(2);

        // A subtype handle is accepted where its parent type is expected.
        if (name == type || JassTypes.ChildHasParent(name, type))
            return *ptr;

        Log.ForContext("SourceContext", "ToJassHandle").Error("Received an invalid object. {a} is not a child of {b}.", name, type);
        return IntPtr.Zero;
    }

    /// <summary>
    /// Pushes a boolean value indicating truthness.
    /// int 0 = false, otherwise true.
    /// </summary>
    /// <param name="i"></param>
    public static void PushTruthy(this Lua lua, int i)
    {
        lua.PushBoolean(i != 0);
    }
}
