using System.Runtime.InteropServices;
using BRASANIA.Warcraft3;

namespace BRASANIA
{
    partial class JassTypes
    {
        /// <summary>
        /// The script's own type names. LuaEngine reads them with nameof, so the member names are
        /// what counts; the values only repeat them.
        /// </summary>
        public const string nothing = "nothing";
        public const string boolean = "boolean";
        public const string integer = "integer";
        public const string real = "real";
        public const string @string = "string";
        public const string code = "code";

        /// <summary>
        /// What the routine's second argument points to: one `type Name extends Parent`
        /// declaration of the script, both names NUL-terminated ANSI.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct TypeDeclaration
        {
            public nint Name; // Not in the first commit: the stand-in game serves this value.
            public nint Parent; // Not in the first commit: the stand-in game serves this value.
        }

        /// <summary>
        /// The game declares the type first; the type is then recorded with its parent. A parent
        /// that no declaration names as a child (handle) is recorded as a root.
        /// </summary>
        private unsafe int sub_8D09A0(nint self, nint a2)
        {
            var result = this.sub_8D09A0Hook.OriginalFunction(self, a2);

            var declaration = (TypeDeclaration*)a2;
            var name = Memory.ReadString(declaration->Name);
            var parentName = Memory.ReadString(declaration->Parent);

            JassType? parent = null;
            if (parentName is not null && !this.types.TryGetValue(parentName, out parent))
                this.types[parentName] = parent = new JassType(parentName);

            this.types[name] = new JassType(name, parent);

            return result;
        }
    }
}
