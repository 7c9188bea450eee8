/*
 * Binds two Lua 5.4 C API string functions directly, so callers can push and read strings as raw
 * native pointers instead of managed strings.
 */
using System.Runtime.InteropServices;
using KeraLua;
using Serilog;
using BRASANIA.Warcraft3;
using BRASANIA.Warcraft3.Jass.Primitives;

namespace BRASANIA;

internal static class LuaEx
{
    [DllImport("lua54", EntryPoint = "lua_pushstring")]
    public static extern nint lua_pushstring(nint luaState, nint s);
    [DllImport("lua54", EntryPoint = "lua_tolstring")]
    public static extern unsafe nint lua_tolstring(nint luaState, int index, uint* len);

    /// <summary>
    /// Passes a null length pointer, so no length is reported and the result must be read as a
    /// NUL-terminated string.
    /// </summary>
    public static unsafe nint lua_tostring(nint luaState, int index)
    {
        return lua_tolstring(luaState, index, null);
    }
}
