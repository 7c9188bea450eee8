using Reloaded.Hooks;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BRASANIA.Warcraft3;

namespace BRASANIA
{
    partial class JassTypes
    {
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public delegate int sub_8D09A0Prototype(nint self, nint a2);
        /// <summary>
        /// The hook is created and activated in the constructor, so it stays live for as long as
        /// the process runs.
        /// </summary>
        private readonly IHook<sub_8D09A0Prototype> sub_8D09A0Hook;
        public JassTypes(ReloadedHooks hooks)
        {
            this.sub_8D09A0Hook = hooks.CreateHook<sub_8D09A0Prototype>(this.sub_8D09A0, Module.ToModule(0x8D09A0).ToInt64()).Activate();
        }

        private readonly Dictionary<string, JassType> types = new();

        /// <summary>
        /// This is true when the child type is the parent type itself or any of its ancestors. It
        /// is false when the child type is not recorded.
        /// </summary>
        public bool ChildHasParent(string childType, string parentType)
        {
            for (var type = this.types.GetValueOrDefault(childType); type is not null; type = type.Parent) if (type.Name == parentType) return true;
            return false;
        }
    }
}
