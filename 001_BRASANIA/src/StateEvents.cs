/*
 * Raises four script lifecycle events on request; ScriptingManager raises reset before the game
 * rebinds its natives, ready once engines load at "config", then config and main as those
 * functions run.
 */
using System;

namespace BRASANIA
{
    //Events
    internal class StateEvents : IStateEvents
    {
        public event EventHandler<EventArgs> ScriptEnvironmentReset;
        public event EventHandler<EventArgs> ScriptEnvironmentReady;
        public event EventHandler<EventArgs> MapConfig;
        public event EventHandler<EventArgs> MapMain;

        public void OnScriptEnvironmentReset(EventArgs args = null)
        {
            // A null argument is replaced with EventArgs.Empty, so handlers never receive null.
            ScriptEnvironmentReset?.Invoke(this, args ?? EventArgs.Empty);
        }
        public void OnScriptEnvironmentReady(EventArgs args = null) {
            ScriptEnvironmentReady?.Invoke(this, args ?? EventArgs.Empty);
        }

        public void OnMapConfig(EventArgs args = null)
        {
            MapConfig?.Invoke(this, args ?? EventArgs.Empty);
        }

        public void OnMapMain(EventArgs args = null)
        {
            MapMain?.Invoke(this, args ?? EventArgs.Empty);
        }
    }
}
