using System.Buffers;
using BRASANIA.Warcraft3.Jass.Primitives;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Types;
using static BRASANIA.Warcraft3.Jass.Enums.JassAiDifficulty;
using static BRASANIA.Warcraft3.Jass.Enums.JassMouseButtonType;
using static BRASANIA.Warcraft3.Jass.Enums.JassEffectType;
using static BRASANIA.Warcraft3.Jass.Enums.JassSoundType;
using static BRASANIA.Warcraft3.Jass.Enums.JassPathingType;

namespace BRASANIA.Warcraft3
{
    public static partial class Native
    {
        /// Creates a special effect that will later be attached to a widget. For valid attach points handle strings see SetWidgetHandle.
        public static JassEffect AddSpellEffectTarget(string modelName, JassEffectType t,
            JassWidget targetWidget, string attachPoint) =>
            Raw.AddSpellEffectTarget.Invoke(modelName, t, targetWidget, attachPoint);

        /// Creates a special effect that will later be attached to a widget. For valid attach points handle strings see SetWidgetHandle.
        public static JassEffect AddSpellEffectTargetById(JassObjectId abilityId, JassEffectType t,
            JassWidget targetWidget, string attachPoint) =>
            Raw.AddSpellEffectTargetById.Invoke(abilityId, t, targetWidget, attachPoint);

        /// Creates a lightning effect between the two provided points.
        public static unsafe JassLightning AddLightning(string codeName, bool checkVisibility,
            float x1, float y1, float x2, float y2) =>
            Raw.AddLightning.Invoke(codeName, checkVisibility, &x1, &y1, &x2, &y2);

        /// Creates a lightning effect between the two provided points.
        public static unsafe JassLightning AddLightningEx(string codeName, bool checkVisibility, 
            float x1, float y1, float z1, float x2, float y2, float z2) =>
            Raw.AddLightningEx.Invoke(codeName, checkVisibility, &x1, &y1, &z1, &x2, &y2, &z2);

        /// Destroys a lightning effect that was created by AddLightning or AddLightningEx
        public static bool DestroyLightning(JassLightning whichBolt) =>
            Raw.DestroyLightning.Invoke(whichBolt);

        /// moves a lightning (change was?) but will maintain old data
        /// if you destroy and re-create a lightning object you can get stack errors if you use the old handle
        public static unsafe bool MoveLightning(JassLightning whichBolt, bool checkVisibility, 
            float x1, float y1, float x2, float y2) =>
            Raw.MoveLightning.Invoke(whichBolt, checkVisibility, &x1, &y1, &x2, &y2);

        /// moves a lightning (change was?) but will maintain old data
        /// if you destroy and re-create a lightning object you can get stack errors if you use the old handle
        public static unsafe bool MoveLightningEx(JassLightning whichBolt, bool checkVisibility, 
            float x1, float y1, float z1, float x2, float y2, float z2) =>
            Raw.MoveLightningEx.Invoke(whichBolt, checkVisibility, &x1, &y1, &z1, &x2, &y2, &z2);

        /// gets r,g,b,a of lighting component. 
        /// Used in conjunction with SetLightningColor it should be able to use the same paradigm as JASS and GDI+ (pink format) 
        public static float GetLightningColorA(JassLightning whichBolt) =>
            Raw.GetLightningColorA.Invoke(whichBolt);

        /// <summary>
        /// Reads one component of the bolt's colour, paired with SetLightningColor. The value comes
        /// back as a plain float, not by pointer.
        /// </summary>
        public static float GetLightningColorR(JassLightning whichBolt) =>
            Raw.GetLightningColorR.Invoke(whichBolt);

        /// <summary>
        /// Green component of the same bolt. Read the components one call at a time; no single call
        /// returns all four.
        /// </summary>
        public static float GetLightningColorG(JassLightning whichBolt) =>
            Raw.GetLightningColorG.Invoke(whichBolt);

        /// <summary>
        /// Blue component of the same bolt.
        /// </summary>
        public static float GetLightningColorB(JassLightning whichBolt) =>
            Raw.GetLightningColorB.Invoke(whichBolt);

        /// sets r,g,b,a of lighting component. 
        /// r,g,b,a assumed to be  0.0 - 1.0. 
        public static unsafe bool SetLightningColor(JassLightning whichBolt, float r, float g, float b, float a) =>
            Raw.SetLightningColor.Invoke(whichBolt, &r, &g, &b, &a);

        /// Gets the model path from a specific ability effect.
        public static string GetAbilityEffect(string abilityString, JassEffectType t, int index) =>
            Raw.GetAbilityEffect.Invoke(abilityString, t, index);

        /// Gets the model path from a specific ability effect.
        public static string GetAbilityEffectById(JassObjectId abilityId, JassEffectType t, int index) =>
            Raw.GetAbilityEffectById.Invoke(abilityId, t, index);

        /// Gets the sound path from a specific ability sound.
        public static string GetAbilitySound(string abilityString, JassSoundType t) =>
            Raw.GetAbilitySound.Invoke(abilityString, t);

        /// Gets the sound path from a specific ability sound.
        public static string GetAbilitySoundById(JassObjectId abilityId, JassSoundType t) =>
            Raw.GetAbilitySoundById.Invoke(abilityId, t);

        // Attempts to get the layer for the terrain at the specified coordinates.
        // Defaults to 2, which is the base layer of the ground
        public static unsafe int GetTerrainCliffLevel(float x, float y) =>
            Raw.GetTerrainCliffLevel.Invoke(&x, &y);

        // Sets the base color of the water. Alpha is locked to 255
        public static void SetWaterBaseColor(int red, int green, int blue, int alpha) =>
            Raw.SetWaterBaseColor.Invoke(red, green, blue, alpha);

        // Enable or disable water deformation (ripples)
        public static void SetWaterDeforms(bool val) =>
            Raw.SetWaterDeforms.Invoke(val);

        // Gets the type (and variation)
        // of a piece of terrain.
        public static unsafe int GetTerrainType(float x, float y) =>
            Raw.GetTerrainType.Invoke(&x, &y);

        // Gets the variance of a piece of terrain.
        public static unsafe int GetTerrainVariance(float x, float y) =>
            Raw.GetTerrainVariance.Invoke(&x, &y);

        // Sets the type (and variation) of
        // an area of terrain that fits within
        // the given rectangle.
        //
        // This terrain action is limited:
        // - Can only change tiles to tiles
        // that are already present on the map.
        //
        // - Can only alter a terrain area that
        // is the same tileset as the original.
        public static unsafe void SetTerrainType(float x, float y, int terrainType,
            int variation, int area, int shape) =>
            Raw.SetTerrainType.Invoke(&x, &y, terrainType, variation, area, shape);


        // Checks if a pathing flag is enabled
        // at an area of terrain.
        public static unsafe bool IsTerrainPathable(float x, float y, JassPathingType t) =>
            Raw.IsTerrainPathable.Invoke(&x, &y, t);

        // Sets the terrain's pathing to enabled or disabled
        public static unsafe void SetTerrainPathable(float x, float y, JassPathingType t, bool flag) =>
            Raw.SetTerrainPathable.Invoke(&x, &y, t, flag);

        // Creates an image instance
        public static unsafe JassImage CreateImage(string file, float sizeX, float sizeY, float sizeZ,
            float posX, float posY, float posZ, float originX, float originY, float originZ,
            int imageType) =>
            Raw.CreateImage.Invoke(file, &sizeX, &sizeY, &sizeZ, &posX, &posY, &posZ, &originX, &originY, &originZ,
                imageType);

        // Destroys an image instance
        public static void DestroyImage(JassImage whichImage) =>
            Raw.DestroyImage.Invoke(whichImage);

        // Sets whatever an image gets shown or not
        public static void ShowImage(JassImage whichImage, bool flag) =>
            Raw.ShowImage.Invoke(whichImage, flag);

        /// <summary>
        /// The height goes to Raw by address, like every float in this file. The pointer is to this
        /// method's own copy of the argument, so the caller's variable is never touched. The
        /// pointer is only valid while Invoke runs.
        /// </summary>
        public static unsafe void SetImageConstantHeight(JassImage whichImage, bool flag, float height)
            => Raw.SetImageConstantHeight.Invoke(whichImage, flag, &height);


        /// <summary>
        /// All three coordinates go by address to copies local to this call. Nothing may keep these
        /// pointers after the call returns.
        /// </summary>
        public static unsafe void SetImagePosition(JassImage whichImage, float x, float y, float z)
            => Raw.SetImagePosition.Invoke(whichImage, &x, &y, &z);

        /// <summary>
        /// Colour channels go as plain ints, unlike the float setters here. Nothing in this wrapper
        /// clamps them, so out-of-range values reach the native unchanged.
        /// </summary>
        public static void SetImageColor(JassImage whichImage, int red, int green, int blue, int alpha)
            => Raw.SetImageColor.Invoke(whichImage, red, green, blue, alpha);

        /// <summary>
        /// Takes only a flag, so it is passed by value with no unsafe context.
        /// </summary>
        public static void SetImageRender(JassImage whichImage, bool flag)
            => Raw.SetImageRender.Invoke(whichImage, flag);

        /// <summary>
        /// The same shape as SetImageRender. Both flags are independent calls on the same image
        /// handle.
        /// </summary>
        public static void SetImageRenderAlways(JassImage whichImage, bool flag)
            => Raw.SetImageRenderAlways.Invoke(whichImage, flag);

        /// <summary>
        /// Both booleans go straight through. The wrapper does not use useWaterAlpha unless flag is
        /// set.
        /// </summary>
        public static void SetImageAboveWater(JassImage whichImage, bool flag, bool useWaterAlpha)
            => Raw.SetImageAboveWater.Invoke(whichImage, flag, useWaterAlpha);

        // this has to do with blight and shadows mostly...
        // Quite possibly could be used for permanent footsteps, scars, or some other sort of permanent lasting effect
        // See values in Objects/Image.slk
        public static void SetImageType(JassImage whichImage, int imageType)
            => Raw.SetImageType.Invoke(whichImage, imageType);

        /// <summary>
        /// Only x and y go by address. The colour ints and the two flags go by value, in the order
        /// Raw declares them. Swapping forcePaused and noBirthTime compiles, but changes behaviour.
        /// </summary>
        public static unsafe JassUberSplat CreateUbersplat(float x, float y, string name, int red, int green, int blue, int alpha,
            bool forcePaused, bool noBirthTime)
            => Raw.CreateUbersplat.Invoke(&x, &y, name, red, green, blue, alpha, forcePaused, noBirthTime);

        /// <summary>
        /// Once destroyed, the handle should not be passed to the other Ubersplat calls below.
        /// </summary>
        public static void DestroyUbersplat(JassUberSplat whichSplat)
            => Raw.DestroyUbersplat.Invoke(whichSplat);

        /// <summary>
        /// Takes only the handle. All the splat state changes happen on the native side.
        /// </summary>
        public static void ResetUbersplat(JassUberSplat whichSplat)
            => Raw.ResetUbersplat.Invoke(whichSplat);

        /// <summary>
        /// Takes only the handle, like ResetUbersplat.
        /// </summary>
        public static void FinishUbersplat(JassUberSplat whichSplat)
            => Raw.FinishUbersplat.Invoke(whichSplat);

        /// <summary>
        /// Visibility toggle on an existing splat handle.
        /// </summary>
        public static void ShowUbersplat(JassUberSplat whichSplat, bool flag)
            => Raw.ShowUbersplat.Invoke(whichSplat, flag);

        /// <summary>
        /// A render flag separate from ShowUbersplat. Both take the same handle type.
        /// </summary>
        public static void SetUbersplatRender(JassUberSplat whichSplat, bool flag)
            => Raw.SetUbersplatRender.Invoke(whichSplat, flag);

        /// <summary>
        /// Mirrors SetImageRenderAlways for splats.
        /// </summary>
        public static void SetUbersplatRenderAlways(JassUberSplat whichSplat, bool flag)
            => Raw.SetUbersplatRenderAlways.Invoke(whichSplat, flag);

        /// <summary>
        /// The centre and radius go by address to local copies. addBlight selects adding or
        /// removing, with the same call shape either way.
        /// </summary>
        public static unsafe void SetBlight(JassPlayer whichPlayer, float x, float y, float radius, bool addBlight)
            => Raw.SetBlight.Invoke(whichPlayer, &x, &y, &radius, addBlight);

        /// <summary>
        /// The rect handle goes by value, so no unsafe pointers are needed here.
        /// </summary>
        public static void SetBlightRect(JassPlayer whichPlayer, JassRect r, bool addBlight)
            => Raw.SetBlightRect.Invoke(whichPlayer, r, addBlight);

        /// <summary>
        /// Like SetBlight without a radius. Only x and y go by address.
        /// </summary>
        public static unsafe void SetBlightPoint(JassPlayer whichPlayer, float x, float y, bool addBlight)
            => Raw.SetBlightPoint.Invoke(whichPlayer, &x, &y, addBlight);

        /// <summary>
        /// The location handle goes by value and only the radius by address. The two kinds of
        /// argument are mixed in Raw's order.
        /// </summary>
        public static unsafe void SetBlightLoc(JassPlayer whichPlayer, JassLocation whichLocation, float radius, bool addBlight)
            => Raw.SetBlightLoc.Invoke(whichPlayer, whichLocation, &radius, addBlight);

        /// <summary>
        /// Position and facing go by address. The result is typed as a unit handle.
        /// </summary>
        public static unsafe JassUnit CreateBlightedGoldmine(JassPlayer id, float x, float y, float face)
            => Raw.CreateBlightedGoldmine.Invoke(id, &x, &y, &face);

        /// <summary>
        /// A query, but the coordinates still go by address, like the setters.
        /// </summary>
        public static unsafe bool IsPointBlighted(float x, float y)
            => Raw.IsPointBlighted.Invoke(&x, &y);

        /// '\0' string seems to work, but this won't work with nearestOnly = false (I think). Currently radius is global.
        /// Args: (float x, float y, float radius, int doodadID, bool nearestOnly, string animName, bool animRandom)
        public static unsafe void SetDoodadAnimation(float x, float y, float radius, JassObjectId doodadID,bool nearestOnly,
            string animName,bool animRandom)
            => Raw.SetDoodadAnimation.Invoke(&x, &y, &radius, doodadID, nearestOnly, animName, animRandom);

        /// <remarks>'\0' string seems to work, but this won't work with nearestOnly = false (I think).</remarks>
        /// <remarks>Currently radius is global.</remarks>
        public static void SetDoodadAnimationRect(JassRect r, JassObjectId doodadID, string animName,
            bool animRandom)
            => Raw.SetDoodadAnimationRect.Invoke(r, doodadID, animName, animRandom);

        // AI Control
        public static void StartMeleeAI(JassPlayer num, string script)
            => Raw.StartMeleeAI.Invoke(num, script);

        /// <summary>
        /// Same shape as StartMeleeAI. Only the Raw entry point differs.
        /// </summary>
        public static void StartCampaignAI(JassPlayer num, string script)
            => Raw.StartCampaignAI.Invoke(num, script);

        /// <summary>
        /// command and data are plain ints passed through unchecked. Their meaning is defined by
        /// the AI script that receives them.
        /// </summary>
        public static void CommandAI(JassPlayer num, int command, int data)
            => Raw.CommandAI.Invoke(num, command, data);

        /// <summary>
        /// Takes a player handle and a flag.
        /// </summary>
        public static void PauseCompAI(JassPlayer p, bool pause)
            => Raw.PauseCompAI.Invoke(p, pause);

        /// <summary>
        /// The native result is already typed as JassAiDifficulty, so no conversion happens here.
        /// </summary>
        public static JassAiDifficulty GetAIDifficulty(JassPlayer num) =>
            Raw.GetAIDifficulty.Invoke(num);


        /// <summary>
        /// Acts on a single unit's guard position.
        /// </summary>
        public static void RemoveGuardPosition(JassUnit hUnit) =>
            Raw.RemoveGuardPosition.Invoke(hUnit);

        /// <summary>
        /// Takes a unit handle, like RemoveGuardPosition.
        /// </summary>
        public static void RecycleGuardPosition(JassUnit hUnit) =>
            Raw.RecycleGuardPosition.Invoke(hUnit);

        /// <summary>
        /// Acts on every guard position of the given player at once.
        /// </summary>
        public static void RemoveAllGuardPositions(JassPlayer num) =>
            Raw.RemoveAllGuardPositions.Invoke(num);

        /// <summary>
        /// The string is handed straight to the native with no validation here.
        /// </summary>
        public static void Cheat(string cheatStr) =>
            Raw.Cheat.Invoke(cheatStr);

        /// <summary>
        /// A parameterless query of the game's cheat state.
        /// </summary>
        public static bool IsNoVictoryCheat() =>
            Raw.IsNoVictoryCheat.Invoke();

        /// <summary>
        /// The counterpart of IsNoVictoryCheat.
        /// </summary>
        public static bool IsNoDefeatCheat() =>
            Raw.IsNoDefeatCheat.Invoke();

        // Preloads can be used to reduce slowdown caused by loading new models at runtime.
        // * @param filename The filename can be a specific .mdx model, .slk row denotion (Such as UnitUI[0]),
        // or you can load entire files .slk/.w3u ect..
        public static void Preload(string filename) =>
            Raw.Preload.Invoke(filename);

        /// Preloads cache at the end of a map loading screen with a hard timeout of timeout.
        /// Specifying a timeout of 0 will give an infinite timeout
        /// Do not warp cameras (like with CameraSetupApply) or do things like ForceAddPlayer or PlayCinematic after calling this as it may crash!
        public static unsafe void PreloadEnd(float timeout) =>
            Raw.PreloadEnd.Invoke(&timeout);

        /// Will nuke preload queue to start a new one. Useful in dynamic preloading at runtime.
        /// Added patch 1.29
        public static void PreloadStart() =>
            Raw.PreloadStart.Invoke();

        /// Adds current preload queue to preload list for future calls to PreloadStart and clears the current preload queue
        /// Added patch 1.29
        public static void PreloadRefresh() =>
            Raw.PreloadRefresh.Invoke();

        /// Ends preload and releases preload load screen. 
        /// One PreloadRefresh is called, the current program flow will jump to the end of the loading screen, as if the timeout was reached naturally.
        public static void PreloadEndEx() =>
            Raw.PreloadEndEx.Invoke();

        /// <summary>
        /// Part of the PreloadGen group. Takes no arguments.
        /// </summary>
        public static void PreloadGenClear() =>
            Raw.PreloadGenClear.Invoke();

        /// <summary>
        /// Pairs with PreloadGenEnd, which takes the output filename.
        /// </summary>
        public static void PreloadGenStart() =>
            Raw.PreloadGenStart.Invoke();

        /// <summary>
        /// The filename is passed through unchanged.
        /// </summary>
        public static void PreloadGenEnd(string filename) =>
            Raw.PreloadGenEnd.Invoke(filename);

        /// <summary>
        /// Never be used by user!!!
        /// </summary>
        /// <remarks>preload from script call...</remarks>
        public static void Preloader(string filename) =>
            Raw.Preloader.Invoke(filename);

        /// Use this Native when handling BlzTriggerRegisterPlayerMouseEventBJ event.
        public static float BlzGetTriggerPlayerMouseX() =>
            Raw.BlzGetTriggerPlayerMouseX.Invoke();

        /// Use this Native when handling BlzTriggerRegisterPlayerMouseEventBJ event
        public static float BlzGetTriggerPlayerMouseY() =>
            Raw.BlzGetTriggerPlayerMouseY.Invoke();

		/// Use this Native when handling BlzTriggerRegisterPlayerMouseEventBJ event
		/// <remarks>Must use RemoveLocation on the result of this native after it's usage!!!</remarks>
        public static JassLocation BlzGetTriggerPlayerMousePosition() =>
            Raw.BlzGetTriggerPlayerMousePosition.Invoke();

        /// Use this Native when handling BlzTriggerRegisterPlayerMouseEventBJ event
        public static JassMouseButtonType BlzGetTriggerPlayerMouseButton() =>
            Raw.BlzGetTriggerPlayerMouseButton.Invoke();

        /// <summary>
        /// The level picks which level's tooltip is replaced. Nothing checks the range here.
        /// </summary>
        public static void BlzSetAbilityTooltip(JassObjectId abilCode, string tooltip, int level) =>
            Raw.BlzSetAbilityTooltip.Invoke(abilCode, tooltip, level);

        /// <summary>
        /// Same shape as BlzSetAbilityTooltip, for the activated state.
        /// </summary>
        public static void BlzSetAbilityActivatedTooltip(JassObjectId abilCode, string tooltip, int level) =>
            Raw.BlzSetAbilityActivatedTooltip.Invoke(abilCode, tooltip, level);

        /// <summary>
        /// The extended text for the given level.
        /// </summary>
        public static void BlzSetAbilityExtendedTooltip(JassObjectId abilCode, string ExtendedTooltip, int level) =>
            Raw.BlzSetAbilityExtendedTooltip.Invoke(abilCode, ExtendedTooltip, level);

        /// <summary>
        /// The extended text for the activated state.
        /// </summary>
        public static void BlzSetAbilityActivatedExtendedTooltip(JassObjectId abilCode, string ExtendedTooltip,
            int level) =>
            Raw.BlzSetAbilityActivatedExtendedTooltip.Invoke(abilCode, ExtendedTooltip, level);

        /// <summary>
        /// The research tooltip for the given level.
        /// </summary>
        public static void BlzSetAbilityResearchTooltip(JassObjectId abilCode, string researchTooltip, int level) =>
            Raw.BlzSetAbilityResearchTooltip.Invoke(abilCode, researchTooltip, level);

        /// <summary>
        /// The research extended tooltip for the given level.
        /// </summary>
        public static void BlzSetAbilityResearchExtendedTooltip(JassObjectId abilCode, string researchExtendedTooltip,
            int level) =>
            Raw.BlzSetAbilityResearchExtendedTooltip.Invoke(abilCode, researchExtendedTooltip, level);

        /// <summary>
        /// Getter matching BlzSetAbilityTooltip. It takes the same level argument.
        /// </summary>
        public static string BlzGetAbilityTooltip(JassObjectId abilCode, int level) =>
            Raw.BlzGetAbilityTooltip.Invoke(abilCode, level);

        /// <summary>
        /// Getter matching BlzSetAbilityActivatedTooltip.
        /// </summary>
        public static string BlzGetAbilityActivatedTooltip(JassObjectId abilCode, int level) =>
            Raw.BlzGetAbilityActivatedTooltip.Invoke(abilCode, level);

        /// <summary>
        /// Getter matching BlzSetAbilityExtendedTooltip.
        /// </summary>
        public static string BlzGetAbilityExtendedTooltip(JassObjectId abilCode, int level) =>
            Raw.BlzGetAbilityExtendedTooltip.Invoke(abilCode, level);

        /// <summary>
        /// Getter matching BlzSetAbilityActivatedExtendedTooltip.
        /// </summary>
        public static string BlzGetAbilityActivatedExtendedTooltip(JassObjectId abilCode, int level) =>
            Raw.BlzGetAbilityActivatedExtendedTooltip.Invoke(abilCode, level);

        /// <summary>
        /// Getter matching BlzSetAbilityResearchTooltip.
        /// </summary>
        public static string BlzGetAbilityResearchTooltip(JassObjectId abilCode, int level) =>
            Raw.BlzGetAbilityResearchTooltip.Invoke(abilCode, level);

        /// <summary>
        /// Getter matching BlzSetAbilityResearchExtendedTooltip.
        /// </summary>
        public static string BlzGetAbilityResearchExtendedTooltip(JassObjectId abilCode, int level) =>
            Raw.BlzGetAbilityResearchExtendedTooltip.Invoke(abilCode, level);

        /// Sets an Ability Icon Path to desired one
        public static void BlzSetAbilityIcon(JassObjectId abilCode, string iconPath) =>
            Raw.BlzSetAbilityIcon.Invoke(abilCode, iconPath);

        /// Gets an Ability Icon Path
        public static string BlzGetAbilityIcon(JassObjectId abilCode) =>
            Raw.BlzGetAbilityIcon.Invoke(abilCode);

        /// Sets an active Ability Icon Path to desired one
        public static void BlzSetAbilityActivatedIcon(JassObjectId abilCode, string iconPath) =>
            Raw.BlzSetAbilityActivatedIcon.Invoke(abilCode, iconPath);

        /// Gets an active Ability Icon Path
        public static string BlzGetAbilityActivatedIcon(JassObjectId abilCode) =>
            Raw.BlzGetAbilityActivatedIcon.Invoke(abilCode);

        /// Gets an Ability Icon PosX
        public static int BlzGetAbilityPosX(JassObjectId abilCode) =>
            Raw.BlzGetAbilityPosX.Invoke(abilCode);

        /// Gets an Ability Icon PosY
        public static int BlzGetAbilityPosY(JassObjectId abilCode) =>
            Raw.BlzGetAbilityPosY.Invoke(abilCode);

        /// Sets an Ability Icon PosX
        public static void BlzSetAbilityPosX(JassObjectId abilCode, int x) =>
            Raw.BlzSetAbilityPosX.Invoke(abilCode, x);

        /// Sets an Ability Icon PosY
        public static void BlzSetAbilityPosY(JassObjectId abilCode, int y) =>
            Raw.BlzSetAbilityPosY.Invoke(abilCode, y);

        /// Gets an active Ability Icon PosX
        public static int BlzGetAbilityActivatedPosX(JassObjectId abilCode) =>
            Raw.BlzGetAbilityActivatedPosX.Invoke(abilCode);

        /// Gets an active Ability Icon PosY
        public static int BlzGetAbilityActivatedPosY(JassObjectId abilCode) =>
            Raw.BlzGetAbilityActivatedPosY.Invoke(abilCode);

        /// Sets an active Ability Icon PosX
        public static void BlzSetAbilityActivatedPosX(JassObjectId abilCode, int x) =>
            Raw.BlzSetAbilityActivatedPosX.Invoke(abilCode, x);
    }
}
