/*
 * Intercepts the game's observer event dispatch so managed callbacks see each event before the
 * game handles it. The constructor installs and activates a hook on the native dispatch routine.
 * The detour runs all generic callbacks, then those registered for the event's id, and then
 * forwards to the original routine and returns its result. Callbacks live in sets, so Add and
 * Remove report whether anything changed.
 */
using Reloaded.Hooks;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BRASANIA.Warcraft3;

namespace BRASANIA
{
    class GameEvents
    {
        public static class Addresses
        {
            public static readonly nint CObserver__DispatchEvent = Module.ToModule(0x83EDD0);
            public static readonly nint CObserver__RegisterEvent = Module.ToModule(0x83F470);
        }

        public static class Raw
        {
            [Function(CallingConventions.MicrosoftThiscall)]
            public unsafe delegate int CObserver__DispatchEvent(CObserver* self, CEvent* e);

            [Function(CallingConventions.MicrosoftThiscall)]
            [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
            public unsafe delegate int CObserver__RegisterEventPrototype(CObserver* self, int a2, int a3, CObserver* parent);

            public static readonly CObserver__RegisterEventPrototype CObserver__RegisterEvent = Marshal.GetDelegateForFunctionPointer<CObserver__RegisterEventPrototype>(Addresses.CObserver__RegisterEvent);
        }

        public unsafe delegate bool CObserver__DispatchEventConditionPrototype(CObserver* self, CEvent* e);
        public unsafe delegate void CObserver__DispatchEventPrototype(CObserver* self, CEvent* e);

        private readonly IHook<Raw.CObserver__DispatchEvent> CObserver__DispatchEventHook;
        public unsafe GameEvents(ReloadedHooks hooks)
        {
            // Activate makes the detour live; the hook is kept in a field because the detour needs
            // it to reach OriginalFunction.
            this.CObserver__DispatchEventHook = hooks.CreateHook<Raw.CObserver__DispatchEvent>(this.CObserver__DispatchEvent, Addresses.CObserver__DispatchEvent.ToInt64()).Activate();
        }

        private readonly HashSet<CObserver__DispatchEventPrototype> genericCallbacks = new();
        private readonly Dictionary<EventId, HashSet<CObserver__DispatchEventPrototype>> specificCallbacks = new();

        /// <summary>
        /// Callbacks return nothing, so they cannot cancel the event or change the returned value.
        /// Generic callbacks always run before id-specific ones.
        /// </summary>
        private unsafe int CObserver__DispatchEvent(CObserver* self, CEvent* e)
        {
            // A callback that adds or removes from the set being iterated makes the HashSet
            // enumerator throw, so callbacks must not change registrations for their own pass.
            foreach (var callback in this.genericCallbacks)
            {
                callback(self, e);
            }

            if (this.specificCallbacks.TryGetValue(e->Id, out var callbacks))
            {
                foreach (var callback in callbacks)
                {
                    callback(self, e);
                }
            }

            return this.CObserver__DispatchEventHook.OriginalFunction(self, e);
        }

        public bool Add(CObserver__DispatchEventPrototype callback) => this.genericCallbacks.Add(callback);
        public bool Remove(CObserver__DispatchEventPrototype callback) => this.genericCallbacks.Remove(callback);

        /// <summary>
        /// The set for an id is created on first use. For example, a first Add(id, cb) creates the
        /// set and returns true, and a repeated Add(id, cb) returns false.
        /// </summary>
        public bool Add(EventId id, CObserver__DispatchEventPrototype callback) => (this.specificCallbacks.TryGetValue(id, out var callbacks) ? callbacks : this.specificCallbacks[id] = new()).Add(callback);
        /// <summary>
        /// This returns false for an id that was never registered. Emptied sets stay in the
        /// dictionary.
        /// </summary>
        public bool Remove(EventId id, CObserver__DispatchEventPrototype callback) => this.specificCallbacks.TryGetValue(id, out var callbacks) && callbacks.Remove(callback);
    }
}
