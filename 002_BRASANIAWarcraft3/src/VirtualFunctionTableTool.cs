/*
 * Declares part of a static class holding a private int-to-string lookup.
 */
using System.Collections.Generic;

namespace BRASANIA.Warcraft3
{
    public static partial class VirtualFunctionTableTool
    {
        /// <summary>
        /// Has no initializer, so it is null until assigned.
        /// </summary>
        private static Dictionary<int, string> KnownVirtualFunctionTables;
    }
}
