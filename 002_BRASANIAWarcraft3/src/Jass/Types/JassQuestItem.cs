/*
 * Wraps a quest item handle. The attribute gives its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hquestitem;")]
public struct JassQuestItem
{
    public readonly nint Handle;

    public JassQuestItem(nint handle)
    {
        Handle = handle;
    }
}
