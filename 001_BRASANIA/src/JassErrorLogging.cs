/*
 * Logs the script engine's error reports through Serilog under the JASS source context, then lets
 * the game's own handler run with unchanged arguments. The detour looks the error code up in a
 * native table whose end is marked by a zero code. For a known code, it turns the entry's
 * printf-style message into a Serilog template. An unknown code gets a generic line.
 */
using Reloaded.Hooks;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using Serilog;
using BRASANIA.Warcraft3;

namespace BRASANIA
{
    class JassErrorLogging
    {
        private readonly IHook<JassErrorHandlerPrototype> JassErrorHandlerHook;
        public JassErrorLogging(ReloadedHooks hooks)
        {
            this.JassErrorHandlerHook = hooks.CreateHook<JassErrorHandlerPrototype>(this.JassErrorHandler, Module.ToModule(0x4FDC78).ToInt64()).Activate();
        }

        [Function(CallingConventions.Cdecl)]
        private delegate void JassErrorHandlerPrototype(AnsiString fileName, int errorCode, int a3, int line, AnsiString text);

        private unsafe void JassErrorHandler(AnsiString fileName, int errorCode, int a3, int line, AnsiString text)
        {
            JassError? error = null;
            // This is a linear scan up to the zero-code terminator, so an errorCode of 0 never
            // matches.
            for (int i = 0; Errors[i].Code != 0; ++i) if (Errors[i].Code == errorCode) { error = Errors[i]; break; }

            if (!error.HasValue)
            {
                Log.ForContext("SourceContext", "JASS").Error("{file}: Unknown error.", fileName);
                this.JassErrorHandlerHook.OriginalFunction(fileName, errorCode, a3, line, text);
                return;
            }

            int textOffset = error.Value.Field4;
            // For example, "%s on line %d" becomes "{s} on line {d}". Serilog fills named
            // placeholders by position, so the argument order below decides which value lands
            // where.
            string message = error.Value.Message.ToString().Replace("%d", "{d}").Replace("%s", "{s}");
            // A nonzero Field4 selects the form that passes the text before the line number.
            // Otherwise only the line is supplied.
            if (textOffset != 0) Log.ForContext("SourceContext", "JASS").Error("{file}: " + message, fileName, text, line);
            else Log.ForContext("SourceContext", "JASS").Error("{file}: " + message, fileName, line);

            this.JassErrorHandlerHook.OriginalFunction(fileName, errorCode, a3, line, text);
        }

        /// <summary>
        /// The field order and sizes must match the native table entries, because Errors indexes
        /// them by pointer arithmetic.
        /// </summary>
        private struct JassError
        {
            public int Code;
            public int Field4;
            public AnsiString Message;
        }

        private static readonly unsafe JassError* Errors = (JassError*)Module.ToModule(0x10DBBB0);
    }
}
