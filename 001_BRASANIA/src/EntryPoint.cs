using Reloaded.Hooks;
using Serilog;
using Serilog.Events;
using BRASANIA.Natives;
using BRASANIA.Warcraft3.Jass;

namespace BRASANIA;

/// <summary>
/// Where the launcher enters the plug-in: once per process, before the game loads its first map.
/// Every part is kept in a static field, because the hooks call delegates of these instances for
/// as long as the process runs.
/// </summary>
public static class EntryPoint
{
    private static ReloadedHooks hooks;
    private static StateEvents stateEvents;
    private static GameEvents gameEvents;
    private static CustomEvents customEvents;
    private static ScriptingManager scriptingManager;
    private static ManagedCallbacks managedCallbacks;
    private static CustomNatives customNatives;
    private static MapScriptAutoStubber mapScriptAutoStubber;
    private static JassErrorLogging jassErrorLogging;
    private static TextureLoader textureLoader;
    private static MDXPatcher mdxPatcher;

    /// <summary>
    /// args points to a LaunchOptions of sizeBytes bytes. Returns 0 once every part is joined.
    /// </summary>
    public static unsafe int Main(nint args, int sizeBytes)
    {
        var options = *(LaunchOptions*)args;

        // Logging comes first: the constructors below take their loggers with Log.ForContext, and
        // one taken before Log.Logger is set stays silent.
        Log.Logger = new LoggerConfiguration()
            .MinimumLevel.Is(options.IsVerboseMode ? LogEventLevel.Verbose : options.IsDebugMode ? LogEventLevel.Debug : LogEventLevel.Information)
            .WriteTo.Console(outputTemplate: "[{Timestamp:HH:mm:ss} {Level:u3}] {SourceContext}: {Message:lj}{NewLine}{Exception}")
            .CreateLogger();
        AppDomain.CurrentDomain.UnhandledException += (_, e) =>
        {
            Log.Fatal(e.ExceptionObject as Exception, "Unhandled exception.");
            Log.CloseAndFlush();
        };

        // The shared factory; ScriptingManager and SimpleHooks take ReloadedHooks.Instance themselves.
        hooks = ReloadedHooks.Instance;

        stateEvents = new StateEvents();
        gameEvents = new GameEvents(hooks);
        customEvents = new CustomEvents(hooks);

        scriptingManager = new ScriptingManager(stateEvents, gameEvents);
        managedCallbacks = new ManagedCallbacks(stateEvents, hooks);

        // The game declares its script types while loading common.j; ToJassHandle needs them.
        LuaExtensions.JassTypes = new JassTypes(hooks);

        // The native sets subscribe before the game first binds its AI natives.
        customNatives = new CustomNatives(hooks, managedCallbacks, scriptingManager, gameEvents, stateEvents, customEvents);

        // Each map's config builds a new engine from this provider.
        var launcherDirectory = options.CurrentDirectory;
        var isDebugMode = options.IsDebugMode;
        scriptingManager.AddEngine(() => new LuaEngine(stateEvents, managedCallbacks, launcherDirectory, isDebugMode));

        mapScriptAutoStubber = new MapScriptAutoStubber(hooks);
        jassErrorLogging = new JassErrorLogging(hooks);
        textureLoader = new TextureLoader(hooks);
        mdxPatcher = new MDXPatcher(hooks);

        return 0;
    }
}
