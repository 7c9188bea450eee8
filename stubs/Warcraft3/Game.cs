// Stand-in for Warcraft III's game process: it starts BRASANIA as the launcher does, then loads a map
// folder and runs its scripting in the game's order, through the routines of the module image.
using System.Runtime.InteropServices;
using BRASANIA;
using BRASANIA.Warcraft3;
using BRASANIA.Warcraft3.Jass;

namespace Warcraft3;

public static unsafe partial class Game
{
    /// <summary>
    /// Everything the game says, in order (also written to the console with a "[game]" prefix).
    /// </summary>
    public static List<string> Lines { get; } = new();

    public static World World { get; private set; } = new();
    public static Script Script { get; private set; } = new("", "", CallNative);
    public static string MapFolder { get; private set; } = "";
    public static string LauncherDirectory { get; private set; } = "";
    public static bool IsStarted { get; private set; }

    /// <summary>
    /// The natives bound through BindNative for the loaded map, in binding order.
    /// </summary>
    public static List<(string Name, string Signature, nint Function)> BoundNatives { get; } = new();

    /// <summary>
    /// The script types declared through the type routine: name → parent.
    /// </summary>
    public static Dictionary<string, string?> Types { get; } = new();

    public static List<(int Code, string File, int Line, string Text)> JassErrors { get; } = new();

    /// <summary>
    /// Set from --verbose: the game then also shows what only repeats the plug-in's log (its unit
    /// messages, which are the Lua prints).
    /// </summary>
    public static bool IsVerbose { get; private set; }

    public static void Say(string line, bool show = true)
    {
        Lines.Add(line);
        if (show) Console.WriteLine("[game] " + line);
    }

    /// <summary>
    /// Maps the module image, writes its routines and globals, then calls the plug-in's entry point
    /// with a LaunchOptions, as the launcher does. Once per process.
    /// </summary>
    public static int Start(bool isDebugMode, bool isVerboseMode, string launcherDirectory)
    {
        if (IsStarted) throw new InvalidOperationException("The game is already started.");
        IsStarted = true;
        IsVerbose = isVerboseMode;
        LauncherDirectory = launcherDirectory;

        GameImage.Map();
        Say($"{GameImage.ModuleName} mapped at 0x{GameImage.Base:X} ({GameImage.Size:X} bytes, {RuntimeInformation.ProcessArchitecture})");
        Routines.WriteEntries();
        GameImage.Seal();
        Routines.WriteData();
        Say($"{GameImage.Entries.Count} routine entries written");

        var options = new LaunchOptions
        {
            IsDebugMode = isDebugMode,
            IsVerboseMode = isVerboseMode,
            ThreadId = (uint)Environment.CurrentManagedThreadId,
        };
        options.CurrentDirectory = launcherDirectory;
        Say($"calling BRASANIA.EntryPoint.Main (debug {isDebugMode}, verbose {isVerboseMode}, directory {options.CurrentDirectory})");
        var result = EntryPoint.Main((nint)(&options), sizeof(LaunchOptions));
        Say($"BRASANIA.EntryPoint.Main returned {result}");

        var hooked = Routines.HookedEntries();
        Say($"routines hooked by the plug-in ({hooked.Count}): {string.Join(", ", hooked)}");
        return result;
    }

    /// <summary>
    /// Loads a map folder in the game's order: binds the natives, declares the script types, reads
    /// the map script, then runs config and main through the script engine's run-by-name routine.
    /// </summary>
    public static void LoadMap(string folder)
    {
        MapFolder = Path.GetFullPath(folder);
        World = new World();
        Natives.Reset();
        Routines.ResetFrames();
        Say($"loading map {MapFolder}");
        Routines.SetupGameUI();

        BoundNatives.Clear();
        War3.BindGameNatives();
        War3.BindAiNatives();
        ListNatives();

        Types.Clear();
        Routines.DeclareTypes();
        Say($"script types ({Types.Count}): {string.Join(", ", Types.Select(t => $"{t.Key} extends {t.Value}"))}");

        var scriptName = @"scripts\war3map.j";
        var text = ReadGameFile(scriptName, out var fileName);
        Script = new Script(fileName ?? scriptName, text ?? "", CallNative);
        Say(text is null
            ? "the map has no script"
            : $"map script {fileName}: {Script.Globals.Count} globals, {Script.FunctionCount} functions");
        foreach (var error in Script.LoadErrors) RaiseError(error.Error, error.Line, error.Text);

        Input.Clear();
        Routines.ResetInput();
        var inputFile = Path.Combine(MapFolder, "input.txt");
        if (File.Exists(inputFile))
            foreach (var line in File.ReadAllLines(inputFile).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith('#')))
            {
                var parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                Input.Add((float.Parse(parts[0], System.Globalization.CultureInfo.InvariantCulture), parts[1..]));
            }

        RunByName("config");
        RunByName("main");
    }

    /// <summary>
    /// The local player's input to replay while playing: key presses, mouse and window changes at
    /// game times, read from the map folder's input.txt ("seconds key", "seconds mouse x y", ... per
    /// line, see Routines.PlayInput) when it has one.
    /// </summary>
    public static List<(float Time, string[] Action)> Input { get; } = new();

    /// <summary>
    /// Plays game time, up to the given number of seconds: delivers broadcast network commands and
    /// updates the game UI on each turn, and expires started timers and replays the local player's input in time order.
    /// </summary>
    public static void Play(float seconds)
    {
        var end = World.Time + seconds;
        Routines.DeliverNetCommands();
        Routines.UpdateUI();
        while (true)
        {
            var timer = World.Agents.OfType<Timer>().Where(t => t.Running).OrderBy(t => t.Due).ThenBy(t => t.Handle).FirstOrDefault();
            var input = Input.Where(i => i.Time >= World.Time).OrderBy(i => i.Time).Cast<(float Time, string[] Action)?>().FirstOrDefault();
            if (input is { } press && press.Time <= end && (timer is null || press.Time <= timer.Due))
            {
                World.Time = press.Time;
                Input.Remove(press);
                Routines.PlayInput(press.Action);
            }
            else if (timer is not null && timer.Due <= end)
            {
                World.Time = timer.Due;
                if (timer.Periodic) timer.Due += Math.Max(timer.Timeout, 0.01f);
                else timer.Running = false;
                Natives.Expire(timer);
            }
            else break;
            Routines.DeliverNetCommands();
            Routines.UpdateUI();
        }
        World.Time = end;
        Say($"played to {World.Time:0.00}s of game time");
    }

    /// <summary>
    /// Runs a function of the map script by name through the script engine's routine (hooked by the
    /// plug-in, so its engines run their function of that name first).
    /// </summary>
    public static CodeResult RunByName(string name)
    {
        var pName = Marshal.StringToCoTaskMemUTF8(name);
        try
        {
            int value = 0;
            return Routines.RunFunctionByName(Routines.MapInstance, pName, &value, 0, 3000000, 0);
        }
        finally
        {
            Marshal.FreeCoTaskMem(pName);
        }
    }

    /// <summary>
    /// Runs a code value (a script function or a plug-in callback) through the game's RunFunction,
    /// as triggers and timers do; value is what the code returned.
    /// </summary>
    public static CodeResult RunCode(int code, out int value)
    {
        int result = 0;
        var codeResult = War3.RunFunction(Routines.MapInstanceIndex, code, 0, &result, 3000000, 0, 0);
        value = result;
        return codeResult;
    }

    /// <summary>
    /// Loads a texture through the game's texture loader (hooked by the plug-in); 0 when none loads.
    /// </summary>
    public static int LoadTexture(string path)
    {
        var pPath = Marshal.StringToCoTaskMemUTF8(path);
        try
        {
            return Routines.LoadTextureFile(pPath, 0, 0, 0, 0);
        }
        finally
        {
            Marshal.FreeCoTaskMem(pPath);
        }
    }

    /// <summary>
    /// Reports a script error through the game's JASS error handler (hooked by the plug-in).
    /// </summary>
    public static void RaiseError(ScriptError error, int line, string text)
    {
        var pFile = Marshal.StringToCoTaskMemUTF8(Script.FileName);
        var pText = Marshal.StringToCoTaskMemUTF8(text);
        try
        {
            Routines.JassErrorHandler(pFile, (int)error, 0, line, pText);
        }
        finally
        {
            Marshal.FreeCoTaskMem(pFile);
            Marshal.FreeCoTaskMem(pText);
        }
    }

    /// <summary>
    /// A file of the map folder by its game path (either separator, any letter case), else of the
    /// launcher folder's game files; null when neither has it.
    /// </summary>
    public static string? FindGameFile(string gamePath)
    {
        var parts = gamePath.Split(['\\', '/'], StringSplitOptions.RemoveEmptyEntries);
        var current = MapFolder;
        foreach (var part in parts)
        {
            if (!Directory.Exists(current)) return null;
            var match = Directory.EnumerateFileSystemEntries(current)
                .FirstOrDefault(e => string.Equals(Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase));
            if (match is null) return null;
            current = match;
        }
        return File.Exists(current) ? current : null;
    }

    /// <summary>
    /// Reads a game file through the ReadAllBytes routine (hooked by the plug-in), as UTF-8 text.
    /// </summary>
    private static string? ReadGameFile(string gamePath, out string? readPath)
    {
        var text = War3.ReadAllText(gamePath);
        readPath = text is null ? null : Routines.LastRead ?? gamePath;
        return text;
    }

    /// <summary>
    /// The bound natives by kind, each kind where its first native was bound.
    /// </summary>
    private static void ListNatives()
    {
        Say($"natives bound: {BoundNatives.Count}, in binding order:");
        foreach (var group in BoundNatives.GroupBy(n => Routines.NativeNames.Contains(n.Name) ? "of the game"
            : Routines.AiNativeNames.Contains(n.Name) ? "of the game's AI" : "added " + PrefixOf(n.Name)))
            Say($"  {group.Key} ({group.Count()}): {string.Join(", ", group.Select(n => n.Name))}");
    }

    private static string PrefixOf(string name)
    {
        foreach (var prefix in new[] { "Blz", "Ce", "Dz", "EX", "YD" })
            if (name.StartsWith(prefix) && name.Length > prefix.Length && char.IsUpper(name[prefix.Length]))
                return prefix;
        return "other";
    }

    /// <summary>
    /// Calls a bound native from the map script, converting script values by its signature.
    /// </summary>
    private static bool CallNative(string name, object?[] args, out object? result)
    {
        result = null;
        var native = BoundNatives.FindIndex(n => n.Name == name);
        if (native < 0) return false;
        var (_, signature, function) = BoundNatives[native];

        var types = ParseSignature(signature, out var returnType);
        if (types.Count != args.Length) throw new ScriptException(ScriptError.WrongArgumentCount, 0, name);

        var raw = new nint[args.Length];
        var reals = stackalloc float[Math.Max(args.Length, 1)];
        for (var i = 0; i < args.Length; i++)
        {
            raw[i] = types[i][0] switch
            {
                'I' => (nint)Convert.ToInt32(args[i] ?? 0),
                'R' => (nint)(reals + i),
                'B' => args[i] is true ? 1 : 0,
                'S' => args[i] is string s ? (nint)Strings.Record(Strings.ToHandle(s)) : 0,
                'C' => args[i] is Code c ? c.Id : 0,
                _ => args[i] is nint h ? h : 0,
            };
            if (types[i][0] == 'R') reals[i] = Convert.ToSingle(args[i] ?? 0f);
        }

        var value = Invoke(function, raw);
        result = returnType[0] switch
        {
            'V' => null,
            'I' => (int)value,
            'R' => BitConverter.Int32BitsToSingle((int)value),
            'B' => (byte)value != 0,
            'S' => Strings.Text((int)value),
            _ => (nint)(int)value,
        };
        return true;
    }

    /// <summary>
    /// "(Hplayer;RRS)V" gives ["Hplayer", "R", "R", "S"] and return type "V".
    /// </summary>
    public static List<string> ParseSignature(string signature, out string returnType)
    {
        var types = new List<string>();
        var close = signature.IndexOf(')');
        var all = signature[1..close] + signature[(close + 1)..];
        for (var i = 0; i < all.Length; i++)
        {
            if (all[i] == 'H')
            {
                var end = all.IndexOf(';', i);
                types.Add(all[i..end]);
                i = end;
            }
            else types.Add(all[i].ToString());
        }
        returnType = types[^1];
        types.RemoveAt(types.Count - 1);
        return types;
    }

    private static nint Invoke(nint f, nint[] a) => a.Length switch
    {
        0 => ((delegate* unmanaged[Cdecl]<nint>)f)(),
        1 => ((delegate* unmanaged[Cdecl]<nint, nint>)f)(a[0]),
        2 => ((delegate* unmanaged[Cdecl]<nint, nint, nint>)f)(a[0], a[1]),
        3 => ((delegate* unmanaged[Cdecl]<nint, nint, nint, nint>)f)(a[0], a[1], a[2]),
        4 => ((delegate* unmanaged[Cdecl]<nint, nint, nint, nint, nint>)f)(a[0], a[1], a[2], a[3]),
        5 => ((delegate* unmanaged[Cdecl]<nint, nint, nint, nint, nint, nint>)f)(a[0], a[1], a[2], a[3], a[4]),
        6 => ((delegate* unmanaged[Cdecl]<nint, nint, nint, nint, nint, nint, nint>)f)(a[0], a[1], a[2], a[3], a[4], a[5]),
        7 => ((delegate* unmanaged[Cdecl]<nint, nint, nint, nint, nint, nint, nint, nint>)f)(a[0], a[1], a[2], a[3], a[4], a[5], a[6]),
        8 => ((delegate* unmanaged[Cdecl]<nint, nint, nint, nint, nint, nint, nint, nint, nint>)f)(a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7]),
        _ => throw new NotSupportedException($"The stand-in game calls natives of up to 8 arguments from a map script, not {a.Length}."),
    };
}
