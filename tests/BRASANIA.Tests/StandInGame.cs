using Warcraft3;

// The stand-in game is one per process, like the plug-in's start: tests take turns on it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRASANIA.Tests;

/// <summary>
/// Starts the stand-in game (and with it BRASANIA) once per test run, and loads small map folders
/// that the tests write.
/// </summary>
internal static class StandInGame
{
    private static readonly Lazy<int> start = new(() => Game.Start(false, false, AppContext.BaseDirectory));

    /// <summary>
    /// The last map's folder: a test may still read it after Load returns, so it goes at the next Load.
    /// </summary>
    private static string? folder;

    /// <summary>
    /// Lua for the start of a map's main: print then marks its lines, so Printed picks them out.
    /// </summary>
    public const string MarkedPrint = "local print = function(s) _G.print('> ' .. tostring(s)) end\n";

    /// <summary>
    /// What the map printed through MarkedPrint's print, in order.
    /// </summary>
    public static List<string> Printed(this List<string> lines) =>
        lines.Where(l => l.StartsWith("unit message: > ")).Select(l => l["unit message: > ".Length..]).ToList();

    /// <summary>
    /// Writes the files (name → text, backslashes allowed) into a new map folder, loads it, plays the
    /// given game time, and returns the lines the game said meanwhile (Lua prints come as
    /// "unit message: ...").
    /// </summary>
    public static List<string> Load(Dictionary<string, string> files, float seconds = 0)
    {
        Assert.Equal(0, start.Value);
        if (folder is not null) Directory.Delete(folder, true);
        folder = Directory.CreateTempSubdirectory("brasania-map-").FullName;
        foreach (var (name, text) in files)
        {
            var path = Path.Combine(folder, name.Replace('\\', '/'));
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            // A model (.mdx) is binary: its text holds one byte a character.
            if (path.EndsWith(".mdx")) File.WriteAllBytes(path, System.Text.Encoding.Latin1.GetBytes(text));
            else File.WriteAllText(path, text);
        }
        var from = Game.Lines.Count;
        Game.LoadMap(folder);
        if (seconds > 0) Game.Play(seconds);
        return Game.Lines.Skip(from).ToList();
    }
}
