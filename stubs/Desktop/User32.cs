// Stand-in for Vanara.PInvoke.User32 (the package is not served here): the keyboard is a device,
// so key states live in a table that the stand-in game sets.
namespace Vanara.PInvoke;

public static class User32
{
    private static readonly HashSet<int> down = [];

    /// <summary>Bit 15 is set while the key is down, as on Windows.</summary>
    public static short GetAsyncKeyState(int vKey)
    {
        lock (down)
            return down.Contains(vKey) ? unchecked((short)0x8000) : (short)0;
    }

    /// <summary>Used by the stand-in game to press and release keys.</summary>
    public static void SetKeyState(int vKey, bool isDown)
    {
        lock (down)
            _ = isDown ? down.Add(vKey) : down.Remove(vKey);
    }
}
