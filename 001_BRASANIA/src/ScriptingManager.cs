/*
 * Intercepts the game's native binding and its JASS function runner so scripting engines can add
 * natives and react to script calls. Every native the game binds is captured into a name-keyed
 * table instead of being passed on. Natives from BindNatives subscribers join the same table, and
 * the whole table is bound in one pass after the AI natives. When a script instance runs "config",
 * engines are rebuilt from their providers, given every native and loaded. Calls on that instance
 * then raise the map events and reach each engine before the game runs the function.
 */
using Reloaded.Hooks.Definitions;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using static BRASANIA.Warcraft3.Jass.JassInstance.Raw;
using static BRASANIA.Warcraft3.War3.Raw;
using RunFunctionPrototype = BRASANIA.Warcraft3.Jass.JassInstance.Raw.RunFunctionPrototype;

using Jass = BRASANIA.Warcraft3.Jass;
using War3 = BRASANIA.Warcraft3.War3;
using W3 = BRASANIA.Warcraft3;
using BRASANIA.Natives;

namespace BRASANIA
{
    // Primary entry-point for scripting engines to hook into Warcraft 3
    internal class ScriptingManager : INativeManager, INativeBinder
    {
        /// <summary>
        /// Keyed by full native name; the first registration of a name wins and later ones are
        /// ignored.
        /// </summary>
        private readonly Dictionary<string, NativeRegister> natives = new();
        /// <summary>
        /// Factories kept for the life of the manager; engines are recreated from them on every
        /// "config" run.
        /// </summary>
        private readonly List<Func<IScriptingEngine>> providers = new();
        private readonly List<IScriptingEngine> engines = new();

        private readonly Serilog.ILogger log;
        private readonly StateEvents stateEvents;
        private readonly GameEvents gameEvents;

        private readonly IHook<RunFunctionPrototype> jassInstance__RunFunctionLocalHook;
        private readonly IHook<BindAiNativesPrototype> bindAiNativesLocalHook;
        private readonly IHook<BindGameNativesPrototype> bindGameNativesLocalHook;
        private readonly IHook<BindNativePrototype> bindNativeLocalHook;

        /// <summary>
        /// Instance that last ran "config"; only function calls on it reach the map events and
        /// engines.
        /// </summary>
        private unsafe Jass.JassInstance* scriptJassInstance;

        public event Action<INativeBinder> BindNatives;

        public unsafe ScriptingManager(StateEvents stateEvents, GameEvents gameEvents)
        {
            this.log = Serilog.Log.ForContext("SourceContext", "ScriptingManager");
            this.stateEvents = stateEvents;
            this.gameEvents = gameEvents;

            jassInstance__RunFunctionLocalHook = Reloaded.Hooks.ReloadedHooks.Instance
                .CreateHook<RunFunctionPrototype>(VirtualMachine__RunFunctionHook, Jass.JassInstance.Raw.RunFunctionPtr.ToInt64())
                .Activate();

            bindAiNativesLocalHook = Reloaded.Hooks.ReloadedHooks.Instance
                .CreateHook<BindAiNativesPrototype>(BindAiNativesHook, War3.Addresses.BindAiNatives.ToInt64())
                .Activate();

            bindGameNativesLocalHook = Reloaded.Hooks.ReloadedHooks.Instance
                .CreateHook<BindGameNativesPrototype>(BindGameNativesHook, War3.Addresses.BindGameNatives.ToInt64())
                .Activate();

            bindNativeLocalHook = Reloaded.Hooks.ReloadedHooks.Instance
                .CreateHook<BindNativePrototype>(BindNativeHook, War3.Addresses.BindNative.ToInt64())
                .Activate();

        }

        public void AddEngine(Func<IScriptingEngine> provider)
        {
            providers.Add(provider);
        }



        private void BindGameNativesHook()
        {
            stateEvents.OnScriptEnvironmentReset();

            // Reset is raised before the game starts binding its natives again.
            bindGameNativesLocalHook.OriginalFunction.Invoke();
        }

        private void BindAiNativesHook()
        {
            bindAiNativesLocalHook.OriginalFunction.Invoke();

            // Subscribers add natives through INativeBinder.BindNative here, so they land in the
            // table before the bind pass below.
            BindNatives?.Invoke(this);

            foreach (var native in natives.Values)
                bindNativeLocalHook.OriginalFunction.Invoke(native.NativeFunctionPtr, native.NamePtr, native.ArgsPtr);
        }

        private void BindNativeHook(nint pFunction, nint pName, nint pArguments)
        {
            var name = W3.Memory.ReadString(pName);
            // Nothing is forwarded to the game here; the native is only recorded, and it gets
            // bound by the pass in BindAiNativesHook.
            if (natives.ContainsKey(name))
                return;

            natives[name] = new NativeRegister(pName, pArguments, pFunction);
        }

        void INativeBinder.BindNative<T>(T func, string prefix, string name, string args) {

            // The key is prefix plus name, e.g. prefix "Ex" and name "Foo" give "ExFoo"; if that
            // name is already taken, by the game or an earlier call, this call does nothing.
            name = prefix + name;
            if (natives.ContainsKey(name))
                return;

            natives[name] = new NativeRegister(name, args, func);
        }


        // handle run function
        private unsafe Jass.CodeResult VirtualMachine__RunFunctionHook(Jass.JassInstance* jass, nint pFunctionName, int* returnValue,  nint a4, uint limit, nint a6)
        {

            var functionName = W3.Memory.ReadString(pFunctionName);
            // A nested call (a run-by-name from a script) gives its outer call's override back once the
            // game's function has returned.
            var outer = War3.JassInstanceOverride;

            try
            {
                // override current jass instance
                War3.JassInstanceOverride = jass;
                //Script ready event, occurs once after initialization
                if (functionName == "config")
                {
                    scriptJassInstance = jass;


                    // Engines from an earlier script run are disposed before new ones are created,
                    // so no old engine keeps receiving calls.
                    foreach (var engine in engines)
                        engine.Dispose();

                    engines.Clear();

                    foreach (var engineFunc in providers)
                        engines.Add(engineFunc());

                    foreach (var engine in engines) {
                        // bind natives
                        foreach (var native in natives.Values)
                            engine.RegisterNative(native);

                        // load spaces
                        engine.Load();
                    }
                    stateEvents.OnScriptEnvironmentReady();
                }

                // The "config" call that just rebuilt the engines also passes this check, so
                // engines see Run("config") right after loading.
                if (jass == scriptJassInstance)
                {
                    switch (functionName)
                    {
                        case "config":
                            stateEvents.OnMapConfig();
                            break;
                        case "main":
                            stateEvents.OnMapMain();
                            break;
                    }
                    // Engines run the function before the game's own version does, since the
                    // original is invoked only after this block.
                    foreach (var engine in engines)
                        engine.Run(functionName);
                    
                  
                }
            }
            finally
            {
                // Cleared even if an engine throws, so the game's own function runs with no
                // override set.
                War3.JassInstanceOverride = null;
            }

            var result = jassInstance__RunFunctionLocalHook.OriginalFunction.Invoke(jass, pFunctionName, returnValue, a4, limit, a6);
            War3.JassInstanceOverride = outer;
            return result;
        }



    }

  
}
