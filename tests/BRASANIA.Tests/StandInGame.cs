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
    /// Writes the files (name → text, backslashes allowed) into a new map folder, loads it, plays the
    /// given game time, and returns the lines the game said meanwhile (Lua prints come as
    /// "unit message: ...").
    /// </summary>
    public static List<string> Load(Dictionary<string, string> files, float seconds = 0)
    {
        Assert.Equal(0, start.Value);
        var folder = Directory.CreateTempSubdirectory("brasania-map-").FullName;
        foreach (var (name, text) in files)
        {
            var path = Path.Combine(folder, name.Replace('\\', '/'));
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            File.WriteAllText(path, text);
        }
        var from = Game.Lines.Count;
        Game.LoadMap(folder);
        if (seconds > 0) Game.Play(seconds);
        return Game.Lines.Skip(from).ToList();
    }
}
