/*
 * Creates a Reloaded hook that sends calls at a native address to a managed delegate, activates
 * it, and returns it so callers can reach the original function.
 */
using Reloaded.Hooks;
using Reloaded.Hooks.Definitions;
using System;

using System.Runtime.CompilerServices;

namespace BRASANIA
{
    internal class SimpleHooks
    {
        public IHook<TDelegate> Add<TDelegate>(nint targetProc, TDelegate newProc)
            where TDelegate : Delegate
        {
            return ReloadedHooks.Instance.CreateHook(newProc, targetProc.ToInt64())
                      .Activate();
        }
    }
}
