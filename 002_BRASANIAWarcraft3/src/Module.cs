using System.Diagnostics;

namespace BRASANIA.Warcraft3;

/// <summary>
/// Turns offsets inside Game.dll into addresses in this process. The base is the Game.dll entry
/// among the process's modules, looked up on first use and kept from then on.
/// </summary>
public static class Module
{
    private const string ModuleName = "Game.dll";

    private static nint moduleBase;

    /// <summary>
    /// Serves every call form: int literals and uint values alike, and 0x6aefb0u.ToModule().
    /// </summary>
    public static nint ToModule(this uint offset)
    {
        if (moduleBase == 0) moduleBase = FindBase();
        return moduleBase + (nint)offset;
    }

    /// <summary>
    /// Throws when Game.dll is not loaded, because every offset of this library is relative to it.
    /// </summary>
    private static nint FindBase()
    {
        using var process = Process.GetCurrentProcess();
        foreach (ProcessModule module in process.Modules)
        {
            if (string.Equals(module.ModuleName, ModuleName, StringComparison.OrdinalIgnoreCase))
            {
                return module.BaseAddress;
            }
        }

        throw new InvalidOperationException($"{ModuleName} is not loaded in this process, so no game address can be resolved.");
    }
}
