using Enums = BRASANIA.Warcraft3.Jass.Enums;
using Primitives = BRASANIA.Warcraft3.Jass.Primitives;
using Types = BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Warcraft3;

/// <summary>
/// The dispatcher class for calling Warcraft III natives.
/// </summary>
public static partial class Native
{
    /// <summary>
    /// Adds a player to a force.
    /// </summary>
    /// <param name="whichForce">The force object that will have the player added to.</param>
    /// <param name="whichPlayer">The player object that will be added to the force.</param>
    public static void ForceAddPlayer(Types.JassForce whichForce, Types.JassPlayer whichPlayer)
    {
        Raw.ForceAddPlayer(whichForce, whichPlayer);
    }

    /// <summary>
    /// Removes a player from a force.
    /// </summary>
    /// <param name="whichForce">The force object that will have the player removed from.</param>
    /// <param name="whichPlayer">The player object that will be removed from the force.</param>
    public static void ForceRemovePlayer(Types.JassForce whichForce, Types.JassPlayer whichPlayer)
    {
        Raw.ForceRemovePlayer(whichForce, whichPlayer);
    }

    /// <summary>
    /// Removes all players from a force.
    /// </summary>
    /// <param name="whichForce">The force object that will be cleared of players.</param>
    public static void ForceClear(Types.JassForce whichForce)
    {
        Raw.ForceClear(whichForce);
    }

    /// <summary>
    /// Allows you to selectively enum a force's assembled players.
    /// </summary>
    /// <param name="whichForce">Is the force into which you are enumerating.</param>
    /// <param name="filter">Allows you to weigh the inclusion of each potential force member before it is actually added to the group. If 'filter' is null, no extra filtering takes place.</param>
    public static void ForceEnumPlayers(Types.JassForce whichForce, Types.JassBooleanExpression filter)
    {
        Raw.ForceEnumPlayers(whichForce, filter);
    }

    /// <summary>
    /// Allows you to enum a number of members of a force.
    /// </summary>
    /// <param name="whichForce">Is the force into which you are enumerating.</param>
    /// <param name="filter">Allows you to weigh the inclusion of each potential force member before it is actually added to the group. If 'filter' is null, no extra filtering takes place.</param>
    /// <param name="countLimit">Dictates how many results to actually add to the group. This bool value is only TRUE when a potential force member has successfully passed the filter.</param>
    /// <remarks>
    /// <paramref name="countLimit"/> is semantically an <see cref="int"/> type despite the JassInteger type. This information can be
    /// found by loaded the `common.j` file into 'JassHelper' and seeing that `JassInteger` is `integer` aka `int` class representation.
    /// </remarks>
    public static void ForceEnumPlayersCounted(Types.JassForce whichForce, Types.JassBooleanExpression filter, int countLimit)
    {
        // The managed int is wrapped in the engine's integer form here. Callers pass a plain
        // count, and the native gets the script integer it expects.
        Raw.ForceEnumPlayersCounted(whichForce, filter, (Primitives.JassInteger)countLimit);
    }

    /// <summary>
    /// Selectively enums all players that are allied to whichPlayer.
    /// </summary>
    /// <param name="whichForce">The force into which you are enumerating.</param>
    /// <param name="whichPlayer">The player whose allies are being enumerated.</param>
    /// <param name="filter">Allows you to weigh the inclusion of each potential force member before it is actually added to the group. If 'filter' is null, no extra filtering takes place.</param>
    public static void ForceEnumAllies(Types.JassForce whichForce, Types.JassPlayer whichPlayer, Types.JassBooleanExpression filter)
    {
        Raw.ForceEnumAllies(whichForce, whichPlayer, filter);
    }

    /// <summary>
    /// Selectively enums all players that are enemies of whichPlayer.
    /// </summary>
    /// <param name="whichForce">The force into which you are enumerating.</param>
    /// <param name="whichPlayer">The player whose enemies are being enumerated.</param>
    /// <param name="filter">Allows you to weigh the inclusion of each potential force member before it is actually added to the group. If 'filter' is null, no extra filtering takes place.</param>
    public static void ForceEnumEnemies(Types.JassForce whichForce, Types.JassPlayer whichPlayer, Types.JassBooleanExpression filter)
    {
        Raw.ForceEnumEnemies(whichForce, whichPlayer, filter);
    }

    /// <summary>
    /// Calls the user-defined code for each player in whichForce.
    /// </summary>
    /// <param name="whichForce">The force into which you are iterating.</param>
    /// <param name="callback">The code snippet to execute.</param>
    public static void ForForce(Types.JassForce whichForce, Primitives.JassCode callback)
    {
        Raw.ForForce(whichForce, callback);
    }

    /// <summary>
    /// Creates a new rectangle based on the four coordinate points.
    /// </summary>
    /// <param name="minx">The minimum X coordinate value (west).</param>
    /// <param name="miny">The minimum Y coordinate value (south).</param>
    /// <param name="maxx">The maximum X coordinate value (east).</param>
    /// <param name="maxy">The maximum Y coordinate value (north).</param>
    /// <returns>A new rectangle object.</returns>
    public static unsafe Types.JassRect Rect(float minx, float miny, float maxx, float maxy)
    {
        // Each coordinate goes to the engine as the address of the parameter's own stack copy, not
        // as a value. The pointer is valid only while this call runs, so the engine side must read
        // it before returning and must never keep it.
        return Raw.Rect((Primitives.JassRealArg)(&minx), (Primitives.JassRealArg)(&miny), (Primitives.JassRealArg)(&maxx), (Primitives.JassRealArg)(&maxy));
    }

    /// <summary>
    /// Creates a new rectangle based on two defining corner coordinates.
    /// </summary>
    /// <param name="min">The minimum point (southwest) cartesian coordinates of the constructed rectangle.</param>
    /// <param name="max">The maximum point (northeast) cartesian coordinates of the constructed rectangle.</param>
    /// <returns>A new rectangle object.</returns>
    public static Types.JassRect RectFromLoc(Types.JassLocation min, Types.JassLocation max)
    {
        return Raw.RectFromLoc(min, max);
    }

    /// <summary>
    /// Destroys whichRect without affecting the constituting coordinates.
    /// </summary>
    /// <param name="whichRect">The rectangle object to remove.</param>
    public static void RemoveRect(Types.JassRect whichRect)
    {
        Raw.RemoveRect(whichRect);
    }

    /// <summary>
    /// Relocates an already existing rectangle's boundaries.
    /// </summary>
    /// <param name="whichRect">The rectangle object to change.</param>
    /// <param name="minx">The new minimum X coordinate value (west).</param>
    /// <param name="miny">The new minimum Y coordinate value (south).</param>
    /// <param name="maxx">The new maximum X coordinate value (east).</param>
    /// <param name="maxy">The new maximum Y coordinate value (north).</param>
    public static unsafe void SetRect(Types.JassRect whichRect, float minx, float miny, float maxx, float maxy)
    {
        // The four bounds go by address, as in Rect. Each pointer refers to this method's
        // parameter copy and stays valid only for the length of the Raw call.
        Raw.SetRect(whichRect, (Primitives.JassRealArg)(&minx), (Primitives.JassRealArg)(&miny), (Primitives.JassRealArg)(&maxx), (Primitives.JassRealArg)(&maxy));
    }

    /// <summary>
    /// Relocates an already existing rectangle's boundaries.
    /// </summary>
    /// <param name="whichRect">The rectangle object to change.</param>
    /// <param name="min">The new minimum point (southwest) cartesian coordinates of the modified rectangle.</param>
    /// <param name="max">The new maximum point (northeast) cartesian coordinates of the modified rectangle.</param>
    public static void SetRectFromLoc(Types.JassRect whichRect, Types.JassLocation min, Types.JassLocation max)
    {
        Raw.SetRectFromLoc(whichRect, min, max);
    }

    /// <summary>
    /// Moves a constructed rectangle centered on newCenterX and newCenterY.
    /// </summary>
    /// <param name="whichRect">The rectangle object that will be translated.</param>
    /// <param name="newCenterX">The new location of the horizontal center line of the rectangle.</param>
    /// <param name="newCenterY">The new location of the vertical center line of the rectangle.</param>
    /// <remarks>
    /// If the newCenter exceeds the map boundaries, the rectangle will be moved to hug
    /// the edge of the world. No warnings or errors will be generated.
    /// </remarks>
    public static unsafe void MoveRectTo(Types.JassRect whichRect, float newCenterX, float newCenterY)
    {
        // Both center coordinates are passed as pointers to the local parameters. Nothing may hold
        // them after this call returns, because the stack slots go away with the frame.
        Raw.MoveRectTo(whichRect, (Primitives.JassRealArg)(&newCenterX), (Primitives.JassRealArg)(&newCenterY));
    }

    /// <summary>
    /// Moves a constructed rectangle centered on the provided Location coordinates.
    /// </summary>
    /// <param name="whichRect">The rectangle object that will be translated.</param>
    /// <param name="newCenterLoc">The new location of the cartesian plane for the rectangle's central axis intersection.</param>
    public static void MoveRectToLoc(Types.JassRect whichRect, Types.JassLocation newCenterLoc)
    {
        Raw.MoveRectToLoc(whichRect, newCenterLoc);
    }

    /// <summary>
    /// Gets the rectangle's cross-section of horizontal center line.
    /// </summary>
    /// <param name="whichRect">The rectangle object.</param>
    /// <returns>The X value of the central cross-section for the <paramref name="whichRect"/>.</returns>
    public static float GetRectCenterX(Types.JassRect whichRect)
    {
        // Engine reals come back in their own form and are narrowed to a managed float by the
        // explicit conversion. The getters for MinX, MinY, MaxX, MaxY and the location coordinates
        // work the same way.
        return (float)Raw.GetRectCenterX(whichRect);
    }

    /// <summary>
    /// Gets the rectangle's cross-section of vertical center line.
    /// </summary>
    /// <param name="whichRect">The rectangle object.</param>
    /// <returns>The Y value of the central cross-section for the <paramref name="whichRect"/>.</returns>
    public static float GetRectCenterY(Types.JassRect whichRect)
    {
        return (float)Raw.GetRectCenterY(whichRect);
    }

    /// <summary>
    /// Gets a rectangle's minimum lateral bound in the X axis.
    /// </summary>
    /// <param name="whichRect">The rectangle object.</param>
    /// <returns>The smallest X value of the <paramref name="whichRect"/> object.</returns>
    public static float GetRectMinX(Types.JassRect whichRect)
    {
        return (float)Raw.GetRectMinX(whichRect);
    }

    /// <summary>
    /// Gets a rectangle's minimum lateral bound in the Y axis.
    /// </summary>
    /// <param name="whichRect">The rectangle object.</param>
    /// <returns>The smallest Y value of the <paramref name="whichRect"/> object.</returns>
    public static float GetRectMinY(Types.JassRect whichRect)
    {
        return (float)Raw.GetRectMinY(whichRect);
    }

    /// <summary>
    /// Gets a rectangle's maximum lateral bound in the X axis.
    /// </summary>
    /// <param name="whichRect">The rectangle object.</param>
    /// <returns>The largest X value of the <paramref name="whichRect"/> object.</returns>
    public static float GetRectMaxX(Types.JassRect whichRect)
    {
        return (float)Raw.GetRectMaxX(whichRect);
    }

    /// <summary>
    /// Gets a rectangle's maximum lateral bound in the Y axis.
    /// </summary>
    /// <param name="whichRect">The rectangle object.</param>
    /// <returns>The largest Y value of the <paramref name="whichRect"/> object.</returns>
    public static float GetRectMaxY(Types.JassRect whichRect)
    {
        return (float)Raw.GetRectMaxY(whichRect);
    }

    /// <summary>
    /// Creates a new empty region object.
    /// </summary>
    /// <returns>A new region object.</returns>
    public static Types.JassRegion CreateRegion()
    {
        return Raw.CreateRegion();
    }

    /// <summary>
    /// Destroys whichRegion without affecting the constituting rectangles.
    /// </summary>
    /// <param name="whichRegion">The region object to remove.</param>
    public static void RemoveRegion(Types.JassRegion whichRegion)
    {
        Raw.RemoveRegion(whichRegion);
    }

    /// <summary>
    /// Adds rectangle r (bounded minimum and maximum points) into whichRegion.
    /// </summary>
    /// <param name="whichRegion">The region object, will get modified.</param>
    /// <param name="r">The rectangle object, that will be added to <paramref name="whichRegion"/>.</param>
    public static void RegionAddRect(Types.JassRegion whichRegion, Types.JassRect r)
    {
        Raw.RegionAddRect(whichRegion, r);
    }

    /// <summary>
    /// Removes rectangle r (bounded minimum and maximum points) from whichRegion.
    /// </summary>
    /// <param name="whichRegion">The region object.</param>
    /// <param name="r">The rectangle object that will be removed from whichRegion.</param>
    public static void RegionClearRect(Types.JassRegion whichRegion, Types.JassRect r)
    {
        Raw.RegionClearRect(whichRegion, r);
    }

    /// <summary>
    /// Adds cartesian coordinates (x, y) into whichRegion.
    /// </summary>
    /// <param name="whichRegion">The region object.</param>
    /// <param name="x">The X coordinate in the region.</param>
    /// <param name="y">The Y coordinate in the region.</param>
    /// <remarks>This snaps to the nearest integer.</remarks>
    public static unsafe void RegionAddCell(Types.JassRegion whichRegion, float x, float y)
    {
        // The coordinates go by address, like every float argument in this class. Any snapping
        // happens on the engine side after it reads the value, so the managed float is passed
        // unchanged.
        Raw.RegionAddCell(whichRegion, (Primitives.JassRealArg)(&x), (Primitives.JassRealArg)(&y));
    }

    /// <summary>
    /// Adds single cartesian coordinates into whichRegion.
    /// </summary>
    /// <param name="whichRegion">The region object.</param>
    /// <param name="whichLocation">The cartesian coordinates.</param>
    public static void RegionAddCellAtLoc(Types.JassRegion whichRegion, Types.JassLocation whichLocation)
    {
        Raw.RegionAddCellAtLoc(whichRegion, whichLocation);
    }

    /// <summary>
    /// Remove cartesian coordinates (x, y) from whichRegion.
    /// </summary>
    /// <param name="whichRegion">The region object that will be modified.</param>
    /// <param name="x">The X coordinate in the region.</param>
    /// <param name="y">The Y coordinate in the region.</param>
    public static unsafe void RegionClearCell(Types.JassRegion whichRegion, float x, float y)
    {
        // The float coordinates are handed over as addresses of the parameter copies. These are
        // valid only during the Raw call.
        Raw.RegionClearCell(whichRegion, (Primitives.JassRealArg)(&x), (Primitives.JassRealArg)(&y));
    }

    /// <summary>
    /// Remove single cartesian coordinates from whichRegion.
    /// </summary>
    /// <param name="whichRegion">The region object that will be modified.</param>
    /// <param name="whichLocation">The cartesian coordinates in the <paramref name="whichRegion"/>.</param>
    public static void RegionClearCellAtLoc(Types.JassRegion whichRegion, Types.JassLocation whichLocation)
    {
        Raw.RegionClearCellAtLoc(whichRegion, whichLocation);
    }

    /// <summary>
    /// Creates a new location object.
    /// </summary>
    /// <param name="x">The X coordinate destination of the new location on the grid.</param>
    /// <param name="y">The Y coordinate destination of the new location on the grid.</param>
    /// <returns>A new point object.</returns>
    public static unsafe Types.JassLocation Location(float x, float y)
    {
        // The new location's coordinates go by address of the local parameters. The returned
        // handle does not depend on those pointers after the call.
        return Raw.Location((Primitives.JassRealArg)(&x), (Primitives.JassRealArg)(&y));
    }

    /// <summary>
    /// Destroys a location object.
    /// </summary>
    /// <param name="whichLocation">The location object to remove.</param>
    public static void RemoveLocation(Types.JassLocation whichLocation)
    {
        Raw.RemoveLocation(whichLocation);
    }

    /// <summary>
    /// Moves a point to another point, removing the original.
    /// </summary>
    /// <param name="whichLocation">The object whose coordinates are the origin AND destination.</param>
    /// <param name="newX">The new X coordinate destination for the object's movement.</param>
    /// <param name="newY">The new Y coordinate destination for the object's movement.</param>
    public static unsafe void MoveLocation(Types.JassLocation whichLocation, float newX, float newY)
    {
        // The destination coordinates are passed by address, so they are valid only for the length
        // of this call. The same handle is changed in place; no new location is returned.
        Raw.MoveLocation(whichLocation, (Primitives.JassRealArg)(&newX), (Primitives.JassRealArg)(&newY));
    }

    /// <summary>
    /// Gets the X coordinate for a location object.
    /// </summary>
    /// <param name="whichLocation">The location object to read.</param>
    /// <returns>The X coordinate of the location.</returns>
    public static float GetLocationX(Types.JassLocation whichLocation)
    {
        return (float)Raw.GetLocationX(whichLocation);
    }

    /// <summary>
    /// Gets the Y coordinate for a location object.
    /// </summary>
    /// <param name="whichLocation">The location object to read.</param>
    /// <returns>The Y coordinate of the location.</returns>
    public static float GetLocationY(Types.JassLocation whichLocation)
    {
        return (float)Raw.GetLocationY(whichLocation);
    }

    /// <summary>
    /// Gets the Z coordinate for a location object.
    /// </summary>
    /// <param name="whichLocation">The location object to read.</param>
    /// <returns>The Z coordinate of the location.</returns>
    public static float GetLocationZ(Types.JassLocation whichLocation)
    {
        return (float)Raw.GetLocationZ(whichLocation);
    }

    /// <summary>
    /// Checks the existence status of a unit inside a region.
    /// </summary>
    /// <param name="whichRegion">The grouping with bounded geometric points in the world.</param>
    /// <param name="whichUnit">The unit object to check.</param>
    /// <returns>true if the unit exists in the region, false otherwise.</returns>
    public static bool IsUnitInRegion(Types.JassRegion whichRegion, Types.JassUnit whichUnit)
    {
        // The engine boolean result is turned into a managed bool. All bool-returning wrappers
        // here use this same conversion.
        return (bool)Raw.IsUnitInRegion(whichRegion, whichUnit);
    }

    /// <summary>
    /// Finds out whether the point (x, y) exists in a geometric region that contains
    /// an arbituary number of points for hit-detection implementations.
    /// </summary>
    /// <param name="whichRegion">The bounding region where the point exists.</param>
    /// <param name="x">The X coordinate on the grid.</param>
    /// <param name="y">The Y coordinate on the grid.</param>
    public static unsafe bool IsPointInRegion(Types.JassRegion whichRegion, float x, float y)
    {
        // The point goes by address of the local floats. The engine's boolean result is turned
        // back into a managed bool through the explicit conversion.
        return (bool)Raw.IsPointInRegion(whichRegion, (Primitives.JassRealArg)(&x), (Primitives.JassRealArg)(&y));
    }

    /// <summary>
    /// Gets the status of whether the location coordinates can be contained within
    /// a region.
    /// </summary>
    /// <param name="whichRegion">The bounded geometric points to check.</param>
    /// <param name="whichLocation">The location object to test.</param>
    /// <returns>true if the location can be indexed, false otherwise.</returns>
    public static bool IsLocationInRegion(Types.JassRegion whichRegion, Types.JassLocation whichLocation)
    {
        return (bool)Raw.IsLocationInRegion(whichRegion, whichLocation);
    }

    /// <summary>
    /// Gets the world boundaries.
    /// </summary>
    /// <returns>The boundaries object.</returns>
    public static Types.JassRect GetWorldBounds()
    {
        return Raw.GetWorldBounds();
    }

    /// <summary>
    /// Creates a new trigger object.
    /// </summary>
    /// <returns>The new trigger object.</returns>
    public static Types.JassTrigger CreateTrigger()
    {
        return Raw.CreateTrigger();
    }

    /// <summary>
    /// Destroys a trigger object.
    /// </summary>
    /// <param name="whichTrigger">The trigger object to destroy.</param>
    /// <remarks>
    /// Is usually done along with <see cref="ResetTrigger"/> as a safetynet.
    /// </remarks>
    public static void DestroyTrigger(Types.JassTrigger whichTrigger)
    {
        Raw.DestroyTrigger(whichTrigger);
    }

    /// <summary>
    /// Unregisters all trigger events and interactions on a given trigger.
    /// </summary>
    /// <param name="whichTrigger">The trigger object to reset.</param>
    /// <remarks>
    /// Unregisters as an object cleanup.
    /// </remarks>
    public static void ResetTrigger(Types.JassTrigger whichTrigger)
    {
        Raw.ResetTrigger(whichTrigger);
    }

    /// <summary>
    /// Allows the trigger to be invoked when the event is triggered.
    /// </summary>
    /// <param name="whichTrigger">The trigger object to enable.</param>
    public static void EnableTrigger(Types.JassTrigger whichTrigger)
    {
        Raw.EnableTrigger(whichTrigger);
    }

    /// <summary>
    /// Prevents the trigger from being invoked when the event is triggered.
    /// </summary>
    /// <param name="whichTrigger">The trigger object to disable.</param>
    public static void DisableTrigger(Types.JassTrigger whichTrigger)
    {
        Raw.DisableTrigger(whichTrigger);
    }

    /// <summary>
    /// Queries the registered connection status for the trigger object.
    /// </summary>
    /// <param name="whichTrigger">The trigger object to query.</param>
    /// <returns>True when the trigger's connected, false otherwise.</returns>
    public static bool IsTriggerEnabled(Types.JassTrigger whichTrigger)
    {
        return (bool)Raw.IsTriggerEnabled(whichTrigger);
    }

    /// <summary>
    /// Sets a trigger to allow or disallow execution of the function associated with the trigger event
    /// if a player interacts with and exits out of a <see cref="Raw.TriggerSleepAction"/> within the trigger callback.
    /// </summary>
    /// <param name="whichTrigger">The trigger object to alter.</param>
    /// <param name="flag">The binding state of this modification:
    /// <list type="bullet">
    /// <item><term>true</term> <description>The trigger can be invoked again if an event arrives during <see cref="Raw.TriggerSleepAction"/>'s duration.</description></item>
    /// <item><term>false</term> <description>The trigger is blocked from being invoked again if an event arrives during <see cref="Raw.TriggerSleepAction"/> execution as a default.</description></item>
    /// </list></param>
    /// <remarks>
    /// The automatic application of this setting is made moot if <see cref="Raw.TriggerSleepAction"/> is not present in a trigger
    /// callback function.
    /// </remarks>
    public static void TriggerWaitOnSleeps(Types.JassTrigger whichTrigger, bool flag)
    {
        // The managed bool is wrapped in the engine boolean form. Only the value reaches the
        // native, not a pointer, unlike the float arguments.
        Raw.TriggerWaitOnSleeps(whichTrigger, (Primitives.JassBoolean)flag);
    }

    /// <summary>
    /// Queries the registered sleep setting for the trigger.
    /// </summary>
    /// <param name="whichTrigger">The trigger object to query.</param>
    /// <returns>True when the trigger object allows reentry, false otherwise.</returns>
    public static bool IsTriggerWaitOnSleeps(Types.JassTrigger whichTrigger)
    {
        return (bool)Raw.IsTriggerWaitOnSleeps(whichTrigger);
    }

    /// <summary>
    /// Retrieves the object assigned as the “triggering unit” for the current filter evaluation.
    /// </summary>
    /// <returns>The unit object.</returns>
    /// <remarks>
    /// Returns null when called from outside a filter evaluation
    /// Out-of-scope errors will result if called from outside filter function or while using multiple filters.
    /// </remarks>
    public static Types.JassUnit GetFilterUnit()
    {
        return Raw.GetFilterUnit();
    }

    /// <summary>
    /// Retrieves the object assigned as the “triggering unit” for the current enumeration function.
    /// </summary>
    /// <returns>The unit object.</returns>
    /// <remarks>
    /// Out-of-scope errors will result if called from outside custom enumeration function or while using nested loops.
    /// </remarks>
    public static Types.JassUnit GetEnumUnit()
    {
        return Raw.GetEnumUnit();
    }

    /// <summary>
    /// Retrieves the object assigned as the “triggering destructable” for the current filter evaluation.
    /// </summary>
    /// <returns>The destructable object.</returns>
    /// <remarks>
    /// Returns null when called from outside a filter evaluation
    /// Out-of-scope errors will result if called from outside filter function or while using multiple filters.
    /// </remarks>
    public static Types.JassDestructable GetFilterDestructable()
    {
        return Raw.GetFilterDestructable();
    }

    /// <summary>
    /// Retrieves the object assigned as the “triggering destructable” for the current enumeration function.
    /// </summary>
    /// <returns>The destructable object.</returns>
    /// <remarks>
    /// Out-of-scope errors will result if called from outside custom enumeration function or while using nested loops.
    /// </remarks>
    public static Types.JassDestructable GetEnumDestructable()
    {
        return Raw.GetEnumDestructable();
    }

    /// <summary>
    /// Retrieves the object assigned as the “triggering item” for the current filter evaluation.
    /// </summary>
    /// <returns>The item object.</returns>
    /// <remarks>
    /// Returns null when called from outside a filter evaluation
    /// Out-of-scope errors will result if called from outside filter function or while using multiple filters.
    /// </remarks>
    public static Types.JassItem GetFilterItem()
    {
        return Raw.GetFilterItem();
    }

    /// <summary>
    /// Retrieves the object assigned as the “triggering item” for the current enumeration function.
    /// </summary>
    /// <returns>The item object.</returns>
    /// <remarks>
    /// Out-of-scope errors will result if called from outside custom enumeration function or while using nested loops.
    /// </remarks>
    public static Types.JassItem GetEnumItem()
    {
        return Raw.GetEnumItem();
    }

    /// <summary>
    /// Retrieves the object assigned as the “triggering player” for the current filter evaluation.
    /// </summary>
    /// <returns>The player object.</returns>
    /// <remarks>
    /// Returns null when called from outside a filter evaluation
    /// Out-of-scope errors will result if called from outside filter function or while using multiple filters.
    /// </remarks>
    public static Types.JassPlayer GetFilterPlayer()
    {
        return Raw.GetFilterPlayer();
    }

    /// <summary>
    /// Retrieves the object assigned as the “triggering player” for the current enumeration function.
    /// </summary>
    /// <returns>The player object.</returns>
    /// <remarks>
    /// Out-of-scope errors will result if called from outside custom enumeration function or while using nested loops.
    /// </remarks>
    public static Types.JassPlayer GetEnumPlayer()
    {
        return Raw.GetEnumPlayer();
    }

    /// <summary>
    /// Used within a trigger action to get the trigger object which triggered the callback execution.
    /// </summary>
    /// <returns>The trigger object.</returns>
    public static Types.JassTrigger GetTriggeringTrigger()
    {
        return Raw.GetTriggeringTrigger();
    }

    /// <summary>
    /// Used within a trigger action to deduce the event which led to firing.
    /// </summary>
    /// <returns>The event identifier.</returns>
    public static Types.JassEventId GetTriggerEventId()
    {
        return Raw.GetTriggerEventId();
    }

    /// <summary>
    /// The count is a trigger statistic read straight through from the engine.
    /// </summary>
    public static int GetTriggerEvalCount(Types.JassTrigger whichTrigger)
    {
        // The engine integer result is turned into a managed int. This counts evaluations for the
        // given trigger handle.
        return (int)Raw.GetTriggerEvalCount(whichTrigger);
    }

    public static int GetTriggerExecCount(Types.JassTrigger whichTrigger)
    {
        // This counts executions for the given trigger handle, converted from the engine integer
        // form to int.
        return (int)Raw.GetTriggerExecCount(whichTrigger);
    }

    /// <summary>
    /// Executes ad-hoc functions during a trigger, only works if the function exists in <c>Scripts/blizzard.j</c>.
    /// </summary>
    /// <param name="funcName">The function to search by name.</param>
    public static void ExecuteFunc(string funcName)
    {
        // The managed name is turned into the engine's string argument form before the call.
        // Whether the engine finds a function by that name is decided entirely on the engine side.
        Raw.ExecuteFunc((Primitives.JassStringArg)funcName);
    }

    /// <summary>
    /// This combines two expressions into a new boolean expression handle. Neither operand is
    /// destroyed by this call.
    /// </summary>
    public static Types.JassBooleanExpression And(Types.JassBooleanExpression operandA, Types.JassBooleanExpression operandB)
    {
        return Raw.And(operandA, operandB);
    }

    /// <summary>
    /// This returns a new expression handle built from both operands. The operands keep their own
    /// lifetime.
    /// </summary>
    public static Types.JassBooleanExpression Or(Types.JassBooleanExpression operandA, Types.JassBooleanExpression operandB)
    {
        return Raw.Or(operandA, operandB);
    }

    /// <summary>
    /// Negates the reciprocity of the expression.
    /// </summary>
    /// <param name="operand">The logic gate to negate.</param>
    public static Types.JassBooleanExpression Not(Types.JassBooleanExpression operand)
    {
        return Raw.Not(operand);
    }

    /// <summary>
    /// This wraps a code reference into a condition handle. The handle can later be released with
    /// DestroyCondition.
    /// </summary>
    public static Types.JassConditionFunction Condition(Primitives.JassCode func)
    {
        return Raw.Condition(func);
    }

    /// <summary>
    /// This releases a condition handle created by Condition.
    /// </summary>
    public static void DestroyCondition(Types.JassConditionFunction c)
    {
        Raw.DestroyCondition(c);
    }

    /// <summary>
    /// This wraps a code reference into a filter handle. Filters like this are accepted by the enum
    /// and register calls that take a filter.
    /// </summary>
    public static Types.JassFilterFunction Filter(Primitives.JassCode func)
    {
        return Raw.Filter(func);
    }

    /// <summary>
    /// This releases a filter handle created by Filter.
    /// </summary>
    public static void DestroyFilter(Types.JassFilterFunction f)
    {
        Raw.DestroyFilter(f);
    }

    /// <summary>
    /// This releases a boolean expression handle, for example one built by And, Or or Not.
    /// </summary>
    public static void DestroyBoolExpr(Types.JassBooleanExpression e)
    {
        Raw.DestroyBoolExpr(e);
    }

    /// <summary>
    /// This registers a trigger on a named variable compared against a limit using the given
    /// opcode.
    /// </summary>
    public static unsafe Types.JassEvent TriggerRegisterVariableEvent(Types.JassTrigger whichTrigger, string varName, Enums.JassLimitOp opcode, float limitval)
    {
        // The variable name goes through the string argument conversion, and the limit value goes
        // by address of the local float. Both must be used by the engine during this call only.
        return Raw.TriggerRegisterVariableEvent(whichTrigger, (Primitives.JassStringArg)varName, opcode, (Primitives.JassRealArg)(&limitval));
    }

    /// <summary>
    /// This registers a timer event on the trigger. The periodic flag decides whether it repeats.
    /// </summary>
    public static unsafe Types.JassEvent TriggerRegisterTimerEvent(Types.JassTrigger whichTrigger, float timeout, bool periodic)
    {
        // The timeout goes as a pointer to the local float. The periodic flag goes through the
        // engine boolean conversion, the same form TriggerWaitOnSleeps uses.
        return Raw.TriggerRegisterTimerEvent(whichTrigger, (Primitives.JassRealArg)(&timeout), (Primitives.JassBoolean)periodic);
    }

    /// <summary>
    /// This registers the trigger to fire when the given timer expires.
    /// </summary>
    public static Types.JassEvent TriggerRegisterTimerExpireEvent(Types.JassTrigger whichTrigger, Types.JassTimer t)
    {
        return Raw.TriggerRegisterTimerExpireEvent(whichTrigger, t);
    }

    /// <summary>
    /// This registers the trigger on a game state crossing a limit under the given comparison
    /// opcode.
    /// </summary>
    public static unsafe Types.JassEvent TriggerRegisterGameStateEvent(Types.JassTrigger whichTrigger, Types.JassGameState whichState, Enums.JassLimitOp opcode, float limitval)
    {
        // The limit value goes by address, as with every float argument here. The state handle and
        // comparison opcode go through as they are.
        return Raw.TriggerRegisterGameStateEvent(whichTrigger, whichState, opcode, (Primitives.JassRealArg)(&limitval));
    }

    /// <summary>
    /// This registers the trigger on events of the given dialog.
    /// </summary>
    public static Types.JassEvent TriggerRegisterDialogEvent(Types.JassTrigger whichTrigger, Types.JassDialog whichDialog)
    {
        return Raw.TriggerRegisterDialogEvent(whichTrigger, whichDialog);
    }

    /// <summary>
    /// This registers the trigger on a click of the given dialog button.
    /// </summary>
    public static Types.JassEvent TriggerRegisterDialogButtonEvent(Types.JassTrigger whichTrigger, Types.JassButton whichButton)
    {
        return Raw.TriggerRegisterDialogButtonEvent(whichTrigger, whichButton);
    }

    /// <summary>
    /// This is read from inside a trigger fired by a game state event.
    /// </summary>
    public static Types.JassGameState GetEventGameState()
    {
        return Raw.GetEventGameState();
    }

    /// <summary>
    /// This registers the trigger on the given game-wide event.
    /// </summary>
    public static Types.JassEvent TriggerRegisterGameEvent(Types.JassTrigger whichTrigger, Enums.JassGameEvent whichGameEvent)
    {
        return Raw.TriggerRegisterGameEvent(whichTrigger, whichGameEvent);
    }

    public static Types.JassPlayer GetWinningPlayer()
    {
        return Raw.GetWinningPlayer();
    }

    /// <summary>
    /// The filter is evaluated by the engine before the trigger runs for an entering unit.
    /// </summary>
    public static Types.JassEvent TriggerRegisterEnterRegion(Types.JassTrigger whichTrigger, Types.JassRegion whichRegion, Types.JassBooleanExpression filter)
    {
        return Raw.TriggerRegisterEnterRegion(whichTrigger, whichRegion, filter);
    }

    /// <summary>
    /// This is event context, meaningful inside an enter or leave region trigger.
    /// </summary>
    public static Types.JassRegion GetTriggeringRegion()
    {
        return Raw.GetTriggeringRegion();
    }

    /// <summary>
    /// This is event context for enter region triggers.
    /// </summary>
    public static Types.JassUnit GetEnteringUnit()
    {
        return Raw.GetEnteringUnit();
    }

    /// <summary>
    /// The filter is evaluated for each unit leaving the region, before the trigger runs.
    /// </summary>
    public static Types.JassEvent TriggerRegisterLeaveRegion(Types.JassTrigger whichTrigger, Types.JassRegion whichRegion, Types.JassBooleanExpression filter)
    {
        return Raw.TriggerRegisterLeaveRegion(whichTrigger, whichRegion, filter);
    }

    /// <summary>
    /// This is event context for leave region triggers.
    /// </summary>
    public static Types.JassUnit GetLeavingUnit()
    {
        return Raw.GetLeavingUnit();
    }

    /// <summary>
    /// This registers the trigger on hits on the given trackable.
    /// </summary>
    public static Types.JassEvent TriggerRegisterTrackableHitEvent(Types.JassTrigger whichTrigger, Types.JassTrackable t)
    {
        return Raw.TriggerRegisterTrackableHitEvent(whichTrigger, t);
    }

    /// <summary>
    /// This registers the trigger on tracking of the given trackable.
    /// </summary>
    public static Types.JassEvent TriggerRegisterTrackableTrackEvent(Types.JassTrigger whichTrigger, Types.JassTrackable t)
    {
        return Raw.TriggerRegisterTrackableTrackEvent(whichTrigger, t);
    }

    /// <summary>
    /// This is event context for trackable triggers.
    /// </summary>
    public static Types.JassTrackable GetTriggeringTrackable()
    {
        return Raw.GetTriggeringTrackable();
    }

    /// <summary>
    /// This is event context for dialog button triggers.
    /// </summary>
    public static Types.JassButton GetClickedButton()
    {
        return Raw.GetClickedButton();
    }

    /// <summary>
    /// This is event context for dialog triggers.
    /// </summary>
    public static Types.JassDialog GetClickedDialog()
    {
        return Raw.GetClickedDialog();
    }

    public static float GetTournamentFinishSoonTimeRemaining()
    {
        // The engine real is narrowed to a managed float.
        return (float)Raw.GetTournamentFinishSoonTimeRemaining();
    }

    /// <summary>
    /// The engine integer is converted to a managed int.
    /// </summary>
    public static int GetTournamentFinishNowRule()
    {
        return (int)Raw.GetTournamentFinishNowRule();
    }

    public static Types.JassPlayer GetTournamentFinishNowPlayer()
    {
        return Raw.GetTournamentFinishNowPlayer();
    }

    /// <summary>
    /// The engine integer score is converted to a managed int.
    /// </summary>
    public static int GetTournamentScore(Types.JassPlayer whichPlayer)
    {
        return (int)Raw.GetTournamentScore(whichPlayer);
    }

    public static string GetSaveBasicFilename()
    {
        // The engine string result is turned into a managed string by the explicit conversion.
        // Callers get a .NET string, not an engine handle.
        return (string)Raw.GetSaveBasicFilename();
    }

    /// <summary>
    /// This registers the trigger on a player event for the given player.
    /// </summary>
    public static Types.JassEvent TriggerRegisterPlayerEvent(Types.JassTrigger whichTrigger, Types.JassPlayer whichPlayer, Enums.JassPlayerEvent whichPlayerEvent)
    {
        return Raw.TriggerRegisterPlayerEvent(whichTrigger, whichPlayer, whichPlayerEvent);
    }

    /// <summary>
    /// This is event context, the player tied to the firing event.
    /// </summary>
    public static Types.JassPlayer GetTriggerPlayer()
    {
        return Raw.GetTriggerPlayer();
    }

    /// <summary>
    /// The filter narrows which units' events reach the trigger for the given player.
    /// </summary>
    public static Types.JassEvent TriggerRegisterPlayerUnitEvent(Types.JassTrigger whichTrigger, Types.JassPlayer whichPlayer, Enums.JassPlayerUnitEvent whichPlayerUnitEvent, Types.JassBooleanExpression filter)
    {
        return Raw.TriggerRegisterPlayerUnitEvent(whichTrigger, whichPlayer, whichPlayerUnitEvent, filter);
    }

    public static Types.JassUnit GetLevelingUnit()
    {
        return Raw.GetLevelingUnit();
    }

    public static Types.JassUnit GetLearningUnit()
    {
        return Raw.GetLearningUnit();
    }

    /// <summary>
    /// The skill identifier comes back as a managed int converted from the engine integer.
    /// </summary>
    public static int GetLearnedSkill()
    {
        return (int)Raw.GetLearnedSkill();
    }

    /// <summary>
    /// The level comes back as a managed int.
    /// </summary>
    public static int GetLearnedSkillLevel()
    {
        return (int)Raw.GetLearnedSkillLevel();
    }

    public static Types.JassUnit GetRevivableUnit()
    {
        return Raw.GetRevivableUnit();
    }

    public static Types.JassUnit GetRevivingUnit()
    {
        return Raw.GetRevivingUnit();
    }

    public static Types.JassUnit GetAttacker()
    {
        return Raw.GetAttacker();
    }

    public static Types.JassUnit GetRescuer()
    {
        return Raw.GetRescuer();
    }

    public static Types.JassUnit GetDyingUnit()
    {
        return Raw.GetDyingUnit();
    }

    public static Types.JassUnit GetKillingUnit()
    {
        return Raw.GetKillingUnit();
    }

    public static Types.JassUnit GetDecayingUnit()
    {
        return Raw.GetDecayingUnit();
    }

    public static Types.JassUnit GetConstructingStructure()
    {
        return Raw.GetConstructingStructure();
    }

    public static Types.JassUnit GetCancelledStructure()
    {
        return Raw.GetCancelledStructure();
    }

    public static Types.JassUnit GetConstructedStructure()
    {
        return Raw.GetConstructedStructure();
    }

    public static Types.JassUnit GetResearchingUnit()
    {
        return Raw.GetResearchingUnit();
    }

    /// <summary>
    /// The research identifier is returned as a plain int.
    /// </summary>
    public static int GetResearched()
    {
        return (int)Raw.GetResearched();
    }

    /// <summary>
    /// The unit type identifier is returned as a plain int.
    /// </summary>
    public static int GetTrainedUnitType()
    {
        return (int)Raw.GetTrainedUnitType();
    }

    public static Types.JassUnit GetTrainedUnit()
    {
        return Raw.GetTrainedUnit();
    }

    public static Types.JassUnit GetDetectedUnit()
    {
        return Raw.GetDetectedUnit();
    }

    public static Types.JassUnit GetSummoningUnit()
    {
        return Raw.GetSummoningUnit();
    }

    public static Types.JassUnit GetSummonedUnit()
    {
        return Raw.GetSummonedUnit();
    }

    public static Types.JassUnit GetTransportUnit()
    {
        return Raw.GetTransportUnit();
    }

    public static Types.JassUnit GetLoadedUnit()
    {
        return Raw.GetLoadedUnit();
    }

    public static Types.JassUnit GetSellingUnit()
    {
        return Raw.GetSellingUnit();
    }

    public static Types.JassUnit GetSoldUnit()
    {
        return Raw.GetSoldUnit();
    }

    public static Types.JassUnit GetBuyingUnit()
    {
        return Raw.GetBuyingUnit();
    }

    public static Types.JassItem GetSoldItem()
    {
        return Raw.GetSoldItem();
    }

    public static Types.JassUnit GetChangingUnit()
    {
        return Raw.GetChangingUnit();
    }

    public static Types.JassPlayer GetChangingUnitPrevOwner()
    {
        return Raw.GetChangingUnitPrevOwner();
    }

    public static Types.JassUnit GetManipulatingUnit()
    {
        return Raw.GetManipulatingUnit();
    }

    public static Types.JassItem GetManipulatedItem()
    {
        return Raw.GetManipulatedItem();
    }

    public static Types.JassUnit GetOrderedUnit()
    {
        return Raw.GetOrderedUnit();
    }

    /// <summary>
    /// The order identifier is returned as a plain int.
    /// </summary>
    public static int GetIssuedOrderId()
    {
        return (int)Raw.GetIssuedOrderId();
    }

    /// <summary>
    /// The engine real is narrowed to float; the Y getter below works the same way.
    /// </summary>
    public static float GetOrderPointX()
    {
        return (float)Raw.GetOrderPointX();
    }

    public static float GetOrderPointY()
    {
        return (float)Raw.GetOrderPointY();
    }

    /// <summary>
    /// This returns a location handle, not a pair of floats like GetOrderPointX and GetOrderPointY.
    /// </summary>
    public static Types.JassLocation GetOrderPointLoc()
    {
        return Raw.GetOrderPointLoc();
    }

    public static Types.JassWidget GetOrderTarget()
    {
        return Raw.GetOrderTarget();
    }

    public static Types.JassDestructable GetOrderTargetDestructable()
    {
        return Raw.GetOrderTargetDestructable();
    }

    public static Types.JassItem GetOrderTargetItem()
    {
        return Raw.GetOrderTargetItem();
    }

    public static Types.JassUnit GetOrderTargetUnit()
    {
        return Raw.GetOrderTargetUnit();
    }

    public static Types.JassUnit GetSpellAbilityUnit()
    {
        return Raw.GetSpellAbilityUnit();
    }

    /// <summary>
    /// The ability identifier is returned as a plain int.
    /// </summary>
    public static int GetSpellAbilityId()
    {
        return (int)Raw.GetSpellAbilityId();
    }

    public static Types.JassAbility GetSpellAbility()
    {
        return Raw.GetSpellAbility();
    }

    /// <summary>
    /// This returns a location handle; the X and Y getters return plain floats instead.
    /// </summary>
    public static Types.JassLocation GetSpellTargetLoc()
    {
        return Raw.GetSpellTargetLoc();
    }

    /// <summary>
    /// The engine real is narrowed to a managed float.
    /// </summary>
    public static float GetSpellTargetX()
    {
        return (float)Raw.GetSpellTargetX();
    }

    public static float GetSpellTargetY()
    {
        return (float)Raw.GetSpellTargetY();
    }

    public static Types.JassDestructable GetSpellTargetDestructable()
    {
        return Raw.GetSpellTargetDestructable();
    }

    public static Types.JassItem GetSpellTargetItem()
    {
        return Raw.GetSpellTargetItem();
    }

    public static Types.JassUnit GetSpellTargetUnit()
    {
        return Raw.GetSpellTargetUnit();
    }
}
