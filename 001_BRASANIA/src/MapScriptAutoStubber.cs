using Reloaded.Hooks;
using Reloaded.Hooks.Definitions;
using Serilog;
using BRASANIA.Warcraft3;
using ReadAllBytesPrototype = BRASANIA.Warcraft3.War3.Raw.ReadAllBytesPrototype;

namespace BRASANIA;
/// <summary>
/// If a map doesn't have a war3map.j, one will be generated.
/// </summary>
internal class MapScriptAutoStubber
{
    private readonly SafeAnsiString war3mapStubPath;
    private readonly IHook<ReadAllBytesPrototype> readAllBytesHook;

    /// <summary>
    /// Any failed read of scripts\war3map.j is retried from the stub script path.
    /// </summary>
    public unsafe MapScriptAutoStubber(ReloadedHooks hooks)
    {
        war3mapStubPath = new SafeAnsiString("scripts\\war3map.stub.j");
        readAllBytesHook = hooks.CreateHook<ReadAllBytesPrototype>(ReadAllBytes, War3.Addresses.ReadAllBytes.ToInt64()).Activate();
    }

    /// <summary>
    /// <para>
    /// As noted in <see cref="MapScriptAutoStubber"/>, a map does not require
    /// a script file (war3map.j) to load. Without one, we can substitute one
    /// in. This substitution should be disabled where map scripts are explictly
    /// disabled or requested to be disabled.
    /// </para>
    /// </summary>
    private unsafe IntPtr ReadAllBytes(IntPtr pFileName, IntPtr* data, int* size, int a4)
    {
        IntPtr result = readAllBytesHook.OriginalFunction(pFileName, data, size, a4);

        // Only a failed read of exactly this path is redirected; the comparison is case-sensitive.
        if (result == IntPtr.Zero && Memory.ReadString(pFileName) == "scripts\\war3map.j")
        {
            // The same output pointers are reused, so the caller gets the stub as if it were the
            // map script.
            result = readAllBytesHook.OriginalFunction(war3mapStubPath.DangerousGetHandle(), data, size, a4);
        }

        return result;
    }
}
