namespace BRASANIA;

/// <summary>
/// A script language beside the game's own. ScriptingManager builds one per map from its
/// provider, gives it every native before Load, and then forwards each function the game runs.
/// </summary>
internal interface IScriptingEngine : IDisposable
{
    void RegisterNative(NativeRegister native);

    /// <summary>
    /// Loads the engine's scripts; false when a script failed while running.
    /// </summary>
    bool Load();

    void Run(string functionName);
}
