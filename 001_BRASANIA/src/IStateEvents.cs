namespace BRASANIA;

/// <summary>
/// The script environment's life cycle as StateEvents raises it, for parts that only listen.
/// </summary>
internal interface IStateEvents
{
    event EventHandler<EventArgs> ScriptEnvironmentReset;
    event EventHandler<EventArgs> ScriptEnvironmentReady;
    event EventHandler<EventArgs> MapConfig;
    event EventHandler<EventArgs> MapMain;
}
