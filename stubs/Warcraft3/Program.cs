// Stand-in for Warcraft III's game process (with its launcher): starts BRASANIA, loads the map folder
// given on the command line and plays a few seconds of it.
//   dotnet run --project stubs/Warcraft3 -- <map folder> [--debug] [--verbose]
using Warcraft3;

var folder = args.FirstOrDefault(a => !a.StartsWith("--"));
if (folder is null || !Directory.Exists(folder))
{
    Console.Error.WriteLine("usage: Warcraft3 <map folder> [--debug] [--verbose]");
    return 2;
}

Game.Start(args.Contains("--debug"), args.Contains("--verbose"), AppContext.BaseDirectory);
Game.LoadMap(folder);
Game.Play(10);
Game.Say($"done: {Game.JassErrors.Count} JASS error(s), {Strings.Count} script strings");
Serilog.Log.CloseAndFlush();
return 0;
