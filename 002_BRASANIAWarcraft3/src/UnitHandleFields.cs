using System;
using System.Collections.Generic;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Warcraft3;

/// <summary>
/// Unit integer fields that are read and written through the unit's handle (a game routine) rather
/// than at an address. The first commit states none, so both tables are empty and the natives
/// answer "Unknown fieldId" for what UnitFields does not hold.
/// </summary>
public static class UnitHandleFields
{
    public static readonly Dictionary<ObjectId, Func<JassUnit, int>> IntegerGet = new();

    public static readonly Dictionary<ObjectId, Action<JassUnit, int>> IntegerSet = new();
}
