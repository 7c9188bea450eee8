using Reloaded.Hooks;
using Reloaded.Hooks.Definitions;
using Serilog;
using BRASANIA.Warcraft3;
using CodeResult = BRASANIA.Warcraft3.Jass.CodeResult;
using JassCode = BRASANIA.Warcraft3.Jass.Primitives.JassCode;
using RunFunctionPrototype = BRASANIA.Warcraft3.War3.Raw.RunFunctionPrototype;

namespace BRASANIA;

/// <summary>
/// Manages the ability to pass managed callbacks without bothering Warcraft 3.
/// 
/// Until we can figure out a safe way for a nullable int <c>Func&lt;int?&gt;</c> to return null, the
/// only 'safe' return value is 0. It's wasteful, but we need to have the same return
/// functionality of a void in JASS (no one checks it anyway).
/// </summary>
internal class ManagedCallbacks
{
    private readonly ILogger log;
    private readonly Dictionary<int, Func<int?>> callbacks = new();
    private readonly IHook<RunFunctionPrototype> runFunctionLocalHook;

    /// <summary>
    /// <b>Note:</b> starting at -1 since 0 is an invalid
    /// callback ID and because <c>callbackID--</c> returns
    /// the id then subtracts.
    /// </summary>
    private int callbackId = -1;

    /// <summary>
    /// Hooks the game's function runner so negative code IDs run managed callbacks.
    /// </summary>
    public unsafe ManagedCallbacks(IStateEvents stateEvents, ReloadedHooks hooks)
    {
        log = Log.ForContext("SourceContext", nameof(ManagedCallbacks));

        stateEvents.ScriptEnvironmentReset += StateEvents_ScriptEnvironmentReset;
        runFunctionLocalHook = hooks.CreateHook<War3.Raw.RunFunctionPrototype>(RunFunctionHook, War3.Addresses.RunFunction.ToInt64()).Activate();
    }

    public JassCode Create(Func<int?> callback)
    {
        // Post-decrement hands out -1, -2, ..., so managed IDs never collide with the game's
        // non-negative ones.
        int callbackId = this.callbackId--;
        callbacks[callbackId] = callback;

        return new(new(callbackId));
    }

    private void StateEvents_ScriptEnvironmentReset(object sender, EventArgs e)
    {
        // IDs restart after a reset; JassCode values created earlier no longer resolve.
        callbackId = -1;
        callbacks.Clear();
    }

    /// <summary>
    /// <para>
    /// In <see cref="RunFunctionPrototype"/>,
    /// jassFunction can have two possible values: a jass reference ID
    /// and a jass code ID. A value less than 0 is a managed callback.
    /// </para>
    /// </summary>
    private unsafe CodeResult RunFunctionHook(int jassInstanceIndex, int jassFunction, int a3, int* returnValue, int a5, int a6, int a7)
    {
        CodeResult result = default;

        // Push and pop bracket both paths so the game's instance index stays balanced even when a
        // callback runs.
        War3.PushJassInstanceIndex(jassInstanceIndex);

        // A negative ID that is not registered falls through to the game's own function.
        if (jassFunction < 0 && callbacks.TryGetValue(jassFunction, out var callback))
        {
            // Avoid setting a value we're not returning.
            // This lets the caller keep a default value set.
            if (returnValue != default)
                *returnValue = callback() ?? default;
            else callback();

            result = CodeResult.Code;
        }
        else
        {
            result = runFunctionLocalHook.OriginalFunction(jassInstanceIndex, jassFunction, a3, returnValue, a5, a6, a7);
        }

        War3.PopJassInstanceIndex();

        return result;
    }
}
