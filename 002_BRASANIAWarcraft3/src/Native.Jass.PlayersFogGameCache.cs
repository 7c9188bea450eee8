/*
 * Exposes player, fog of war, game flow, campaign, dialog and game cache natives as static C#
 * methods. Each one is a single expression that passes its arguments, unchanged and in order, to
 * the Invoke of the Raw member with the same name, and returns that result. No method keeps state,
 * checks arguments or converts results, so handles, strings and enum values pass straight through.
 * The one change of form is for float inputs: unsafe methods pass the address of their own float
 * parameter, while float results come back by value.
 */
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;


namespace BRASANIA.Warcraft3;

public static partial class Native
{
    public static JassRace GetPlayerRace(JassPlayer whichPlayer) => Raw.GetPlayerRace.Invoke(whichPlayer);
    /// <summary>
    /// The int comes straight from the native. No range check or mapping is applied here, so any
    /// bounds on the id are whatever the native gives.
    /// </summary>
    public static int GetPlayerId(JassPlayer whichPlayer) => Raw.GetPlayerId.Invoke(whichPlayer);
    public static int GetPlayerUnitCount(JassPlayer whichPlayer, bool includeIncomplete) => Raw.GetPlayerUnitCount.Invoke(whichPlayer, includeIncomplete);
    /// <summary>
    /// unitName is forwarded as a managed string with no null or empty check, so how a null or
    /// empty name is handled is left to Raw's Invoke.
    /// </summary>
    public static int GetPlayerTypedUnitCount(JassPlayer whichPlayer, string unitName, bool includeIncomplete, bool includeUpgrades) => Raw.GetPlayerTypedUnitCount.Invoke(whichPlayer, unitName, includeIncomplete, includeUpgrades);
    public static int GetPlayerStructureCount(JassPlayer whichPlayer, bool includeIncomplete) => Raw.GetPlayerStructureCount.Invoke(whichPlayer, includeIncomplete);
    /// <summary>
    /// GetPlayerState and SetPlayerState below use the same JassPlayerState key, and both carry the
    /// value as int.
    /// </summary>
    public static int GetPlayerState(JassPlayer whichPlayer, JassPlayerState whichPlayerState) => Raw.GetPlayerState.Invoke(whichPlayer, whichPlayerState);
    public static int GetPlayerScore(JassPlayer whichPlayer, JassPlayerScore whichPlayerScore) => Raw.GetPlayerScore.Invoke(whichPlayer, whichPlayerScore);
    /// <summary>
    /// sourcePlayer is forwarded first and otherPlayer second, so swapping them changes the query
    /// the native receives.
    /// </summary>
    public static bool GetPlayerAlliance(JassPlayer sourcePlayer, JassPlayer otherPlayer, JassAllianceType whichAllianceSetting) => Raw.GetPlayerAlliance.Invoke(sourcePlayer, otherPlayer, whichAllianceSetting);
    public static float GetPlayerHandicap(JassPlayer whichPlayer) => Raw.GetPlayerHandicap.Invoke(whichPlayer);
    public static float GetPlayerHandicapXP(JassPlayer whichPlayer) => Raw.GetPlayerHandicapXP.Invoke(whichPlayer);
    /// <summary>
    /// handicap is a by-value parameter, so &amp;handicap is the address of this call's own copy.
    /// The pointer is valid only until Invoke returns, and nothing written through it reaches the
    /// caller's variable.
    /// </summary>
    public static unsafe void SetPlayerHandicap(JassPlayer whichPlayer, float handicap) => Raw.SetPlayerHandicap.Invoke(whichPlayer, &handicap);
    /// <summary>
    /// Uses the same pointer scheme as SetPlayerHandicap, while GetPlayerHandicapXP above returns
    /// its float by value.
    /// </summary>
    public static unsafe void SetPlayerHandicapXP(JassPlayer whichPlayer, float handicap) => Raw.SetPlayerHandicapXP.Invoke(whichPlayer, &handicap);
    /// <summary>
    /// techid and maximum are forwarded unchanged. The getter on the next line reads back through
    /// its own Raw member, not from any value kept here.
    /// </summary>
    public static void SetPlayerTechMaxAllowed(JassPlayer whichPlayer, int techid, int maximum) => Raw.SetPlayerTechMaxAllowed.Invoke(whichPlayer, techid, maximum);
    public static int GetPlayerTechMaxAllowed(JassPlayer whichPlayer, int techid) => Raw.GetPlayerTechMaxAllowed.Invoke(whichPlayer, techid);
    /// <summary>
    /// levels is passed as given here, while SetPlayerTechResearched passes an absolute setToLevel.
    /// Neither wrapper checks sign or range.
    /// </summary>
    public static void AddPlayerTechResearched(JassPlayer whichPlayer, int techid, int levels) => Raw.AddPlayerTechResearched.Invoke(whichPlayer, techid, levels);
    public static void SetPlayerTechResearched(JassPlayer whichPlayer, int techid, int setToLevel) => Raw.SetPlayerTechResearched.Invoke(whichPlayer, techid, setToLevel);
    /// <summary>
    /// specificonly is forwarded unchanged both here and in GetPlayerTechCount, which takes the
    /// same three arguments but returns int instead of bool.
    /// </summary>
    public static bool GetPlayerTechResearched(JassPlayer whichPlayer, int techid, bool specificonly) => Raw.GetPlayerTechResearched.Invoke(whichPlayer, techid, specificonly);
    public static int GetPlayerTechCount(JassPlayer whichPlayer, int techid, bool specificonly) => Raw.GetPlayerTechCount.Invoke(whichPlayer, techid, specificonly);
    /// <summary>
    /// newOwner is an int rather than a JassPlayer, and it is forwarded as that int without
    /// conversion.
    /// </summary>
    public static void SetPlayerUnitsOwner(JassPlayer whichPlayer, int newOwner) => Raw.SetPlayerUnitsOwner.Invoke(whichPlayer, newOwner);
    /// <summary>
    /// toWhichPlayers is a JassForce handle rather than a single player. flag is passed last,
    /// unchanged.
    /// </summary>
    public static void CripplePlayer(JassPlayer whichPlayer, JassForce toWhichPlayers, bool flag) => Raw.CripplePlayer.Invoke(whichPlayer, toWhichPlayers, flag);
    public static void SetPlayerAbilityAvailable(JassPlayer whichPlayer, int abilid, bool avail) => Raw.SetPlayerAbilityAvailable.Invoke(whichPlayer, abilid, avail);
    public static void SetPlayerState(JassPlayer whichPlayer, JassPlayerState whichPlayerState, int value) => Raw.SetPlayerState.Invoke(whichPlayer, whichPlayerState, value);
    public static void RemovePlayer(JassPlayer whichPlayer, JassPlayerGameResult gameResult) => Raw.RemovePlayer.Invoke(whichPlayer, gameResult);
    public static void CachePlayerHeroData(JassPlayer whichPlayer) => Raw.CachePlayerHeroData.Invoke(whichPlayer);
    /// <summary>
    /// The rect variant passes the JassRect handle directly and needs no unsafe code, unlike the
    /// radius variants that follow.
    /// </summary>
    public static void SetFogStateRect(JassPlayer forWhichPlayer, JassFogState whichState, JassRect where, bool useSharedVision) => Raw.SetFogStateRect.Invoke(forWhichPlayer, whichState, where, useSharedVision);
    /// <summary>
    /// centerx, centerY and radius each get a pointer to their own parameter copy, passed in that
    /// order between whichState and useSharedVision. For example, SetFogStateRadius(p, s, 100f,
    /// 200f, 512f, true) hands Invoke three addresses holding 100, 200 and 512, and all three
    /// expire when Invoke returns.
    /// </summary>
    public static unsafe void SetFogStateRadius(JassPlayer forWhichPlayer, JassFogState whichState, float centerx, float centerY, float radius, bool useSharedVision) => Raw.SetFogStateRadius.Invoke(forWhichPlayer, whichState, &centerx, &centerY, &radius, useSharedVision);
    /// <summary>
    /// Only radius needs a pointer here, because the centre arrives as a JassLocation handle.
    /// </summary>
    public static unsafe void SetFogStateRadiusLoc(JassPlayer forWhichPlayer, JassFogState whichState, JassLocation center, float radius, bool useSharedVision) => Raw.SetFogStateRadiusLoc.Invoke(forWhichPlayer, whichState, center, &radius, useSharedVision);
    /// <summary>
    /// FogMaskEnable with IsFogMaskEnabled, and FogEnable with IsFogEnabled, are separate setter
    /// and getter pairs. Each getter reads through its own Raw member, with nothing cached here.
    /// </summary>
    public static void FogMaskEnable(bool enable) => Raw.FogMaskEnable.Invoke(enable);
    public static bool IsFogMaskEnabled() => Raw.IsFogMaskEnabled.Invoke();
    public static void FogEnable(bool enable) => Raw.FogEnable.Invoke(enable);
    public static bool IsFogEnabled() => Raw.IsFogEnabled.Invoke();
    /// <summary>
    /// Unlike SetFogStateRect, this returns a JassFogModifier handle, and it passes afterUnits as
    /// an extra last argument.
    /// </summary>
    public static JassFogModifier CreateFogModifierRect(JassPlayer forWhichPlayer, JassFogState whichState, JassRect where, bool useSharedVision, bool afterUnits) => Raw.CreateFogModifierRect.Invoke(forWhichPlayer, whichState, where, useSharedVision, afterUnits);
    /// <summary>
    /// Same pointer pattern as SetFogStateRadius. The returned handle is a plain value, so it stays
    /// usable after the three pointers expire.
    /// </summary>
    public static unsafe JassFogModifier CreateFogModifierRadius(JassPlayer forWhichPlayer, JassFogState whichState, float centerx, float centerY, float radius, bool useSharedVision, bool afterUnits) => Raw.CreateFogModifierRadius.Invoke(forWhichPlayer, whichState, &centerx, &centerY, &radius, useSharedVision, afterUnits);
    public static unsafe JassFogModifier CreateFogModifierRadiusLoc(JassPlayer forWhichPlayer, JassFogState whichState, JassLocation center, float radius, bool useSharedVision, bool afterUnits) => Raw.CreateFogModifierRadiusLoc.Invoke(forWhichPlayer, whichState, center, &radius, useSharedVision, afterUnits);
    /// <summary>
    /// DestroyFogModifier, FogModifierStart and FogModifierStop take a handle from one of the
    /// CreateFogModifier methods. Nothing here records whether a modifier was started, stopped or
    /// already destroyed.
    /// </summary>
    public static void DestroyFogModifier(JassFogModifier whichFogModifier) => Raw.DestroyFogModifier.Invoke(whichFogModifier);
    public static void FogModifierStart(JassFogModifier whichFogModifier) => Raw.FogModifierStart.Invoke(whichFogModifier);
    public static void FogModifierStop(JassFogModifier whichFogModifier) => Raw.FogModifierStop.Invoke(whichFogModifier);
    /// <summary>
    /// VersionGet returns a JassVersion handle, which is the type VersionCompatible and
    /// VersionSupported take.
    /// </summary>
    public static JassVersion VersionGet() => Raw.VersionGet.Invoke();
    public static bool VersionCompatible(JassVersion whichVersion) => Raw.VersionCompatible.Invoke(whichVersion);
    public static bool VersionSupported(JassVersion whichVersion) => Raw.VersionSupported.Invoke(whichVersion);
    public static void EndGame(bool doScoreScreen) => Raw.EndGame.Invoke(doScoreScreen);
    public static void ChangeLevel(string newLevel, bool doScoreScreen) => Raw.ChangeLevel.Invoke(newLevel, doScoreScreen);
    public static void RestartGame(bool doScoreScreen) => Raw.RestartGame.Invoke(doScoreScreen);
    public static void ReloadGame() => Raw.ReloadGame.Invoke();
    public static void SetCampaignMenuRace(JassRace r) => Raw.SetCampaignMenuRace.Invoke(r);
    public static void SetCampaignMenuRaceEx(int campaignIndex) => Raw.SetCampaignMenuRaceEx.Invoke(campaignIndex);
    public static void ForceCampaignSelectScreen() => Raw.ForceCampaignSelectScreen.Invoke();
    /// <summary>
    /// saveFileName is forwarded with no path or name checks, and LoadGame and SaveGame share no
    /// state in this class.
    /// </summary>
    public static void LoadGame(string saveFileName, bool doScoreScreen) => Raw.LoadGame.Invoke(saveFileName, doScoreScreen);
    public static void SaveGame(string saveFileName) => Raw.SaveGame.Invoke(saveFileName);
    /// <summary>
    /// The bool results of the save directory and save file helpers are returned untouched, so a
    /// false from the native reaches the caller as false, with no exception.
    /// </summary>
    public static bool RenameSaveDirectory(string sourceDirName, string destDirName) => Raw.RenameSaveDirectory.Invoke(sourceDirName, destDirName);
    public static bool RemoveSaveDirectory(string sourceDirName) => Raw.RemoveSaveDirectory.Invoke(sourceDirName);
    public static bool CopySaveGame(string sourceSaveName, string destSaveName) => Raw.CopySaveGame.Invoke(sourceSaveName, destSaveName);
    public static bool SaveGameExists(string saveName) => Raw.SaveGameExists.Invoke(saveName);
    public static void SyncSelections() => Raw.SyncSelections.Invoke();
    /// <summary>
    /// The float game state pair is asymmetric: SetFloatGameState passes &amp;value, a pointer to
    /// its own parameter copy, while GetFloatGameState receives the float by value. The integer
    /// pair below passes value directly in both directions.
    /// </summary>
    public static unsafe void SetFloatGameState(JassFGameState whichFloatGameState, float value) => Raw.SetFloatGameState.Invoke(whichFloatGameState, &value);
    public static float GetFloatGameState(JassFGameState whichFloatGameState) => Raw.GetFloatGameState.Invoke(whichFloatGameState);
    public static void SetIntegerGameState(JassIGameState whichIntegerGameState, int value) => Raw.SetIntegerGameState.Invoke(whichIntegerGameState, value);
    public static int GetIntegerGameState(JassIGameState whichIntegerGameState) => Raw.GetIntegerGameState.Invoke(whichIntegerGameState);
    public static void SetTutorialCleared(bool cleared) => Raw.SetTutorialCleared.Invoke(cleared);
    /// <summary>
    /// campaignNumber and missionNumber are plain ints forwarded without range checks.
    /// </summary>
    public static void SetMissionAvailable(int campaignNumber, int missionNumber, bool available) => Raw.SetMissionAvailable.Invoke(campaignNumber, missionNumber, available);
    public static void SetCampaignAvailable(int campaignNumber, bool available) => Raw.SetCampaignAvailable.Invoke(campaignNumber, available);
    public static void SetOpCinematicAvailable(int campaignNumber, bool available) => Raw.SetOpCinematicAvailable.Invoke(campaignNumber, available);
    public static void SetEdCinematicAvailable(int campaignNumber, bool available) => Raw.SetEdCinematicAvailable.Invoke(campaignNumber, available);
    public static JassGameDifficulty GetDefaultDifficulty() => Raw.GetDefaultDifficulty.Invoke();
    public static void SetDefaultDifficulty(JassGameDifficulty g) => Raw.SetDefaultDifficulty.Invoke(g);
    public static void SetCustomCampaignButtonVisible(int whichButton, bool visible) => Raw.SetCustomCampaignButtonVisible.Invoke(whichButton, visible);
    public static bool GetCustomCampaignButtonVisible(int whichButton) => Raw.GetCustomCampaignButtonVisible.Invoke(whichButton);
    public static void DoNotSaveReplay() => Raw.DoNotSaveReplay.Invoke();
    /// <summary>
    /// DialogCreate returns the dialog handle that the following dialog methods take. Nothing here
    /// tracks whether that handle has been cleared or destroyed.
    /// </summary>
    public static JassDialog DialogCreate() => Raw.DialogCreate.Invoke();
    public static void DialogDestroy(JassDialog whichDialog) => Raw.DialogDestroy.Invoke(whichDialog);
    public static void DialogClear(JassDialog whichDialog) => Raw.DialogClear.Invoke(whichDialog);
    public static void DialogSetMessage(JassDialog whichDialog, string messageText) => Raw.DialogSetMessage.Invoke(whichDialog, messageText);
    /// <summary>
    /// Both button methods return a JassButton handle and forward hotkey as an unchanged int.
    /// DialogAddQuitButton puts doScoreScreen before buttonText.
    /// </summary>
    public static JassButton DialogAddButton(JassDialog whichDialog, string buttonText, int hotkey) => Raw.DialogAddButton.Invoke(whichDialog, buttonText, hotkey);
    public static JassButton DialogAddQuitButton(JassDialog whichDialog, bool doScoreScreen, string buttonText, int hotkey) => Raw.DialogAddQuitButton.Invoke(whichDialog, doScoreScreen, buttonText, hotkey);
    /// <summary>
    /// whichPlayer is passed before whichDialog, and flag is passed last.
    /// </summary>
    public static void DialogDisplay(JassPlayer whichPlayer, JassDialog whichDialog, bool flag) => Raw.DialogDisplay.Invoke(whichPlayer, whichDialog, flag);
    public static bool ReloadGameCachesFromDisk() => Raw.ReloadGameCachesFromDisk.Invoke();
    /// <summary>
    /// Returns the JassGameCache handle that every Store, Sync, HaveStored, Flush and GetStored
    /// method below takes as its first argument, followed by missionKey and key.
    /// </summary>
    public static JassGameCache InitGameCache(string campaignFile) => Raw.InitGameCache.Invoke(campaignFile);
    public static bool SaveGameCache(JassGameCache whichCache) => Raw.SaveGameCache.Invoke(whichCache);
    /// <summary>
    /// Entries are addressed by the pair of missionKey and key within one cache. StoreInteger and
    /// StoreBoolean return nothing, while StoreUnit and StoreString return the native's bool.
    /// </summary>
    public static void StoreInteger(JassGameCache cache, string missionKey, string key, int value) => Raw.StoreInteger.Invoke(cache, missionKey, key, value);
    /// <summary>
    /// value is passed as a pointer to this call's own copy, valid only while Invoke runs.
    /// </summary>
    public static unsafe void StoreReal(JassGameCache cache, string missionKey, string key, float value) => Raw.StoreReal.Invoke(cache, missionKey, key, &value);
    public static void StoreBoolean(JassGameCache cache, string missionKey, string key, bool value) => Raw.StoreBoolean.Invoke(cache, missionKey, key, value);
    public static bool StoreUnit(JassGameCache cache, string missionKey, string key, JassUnit whichUnit) => Raw.StoreUnit.Invoke(cache, missionKey, key, whichUnit);
    public static bool StoreString(JassGameCache cache, string missionKey, string key, string value) => Raw.StoreString.Invoke(cache, missionKey, key, value);
    /// <summary>
    /// Each Sync method takes the same cache, missionKey and key as the matching Store method and
    /// returns nothing.
    /// </summary>
    public static void SyncStoredInteger(JassGameCache cache, string missionKey, string key) => Raw.SyncStoredInteger.Invoke(cache, missionKey, key);
    public static void SyncStoredReal(JassGameCache cache, string missionKey, string key) => Raw.SyncStoredReal.Invoke(cache, missionKey, key);
    public static void SyncStoredBoolean(JassGameCache cache, string missionKey, string key) => Raw.SyncStoredBoolean.Invoke(cache, missionKey, key);
    public static void SyncStoredUnit(JassGameCache cache, string missionKey, string key) => Raw.SyncStoredUnit.Invoke(cache, missionKey, key);
    public static void SyncStoredString(JassGameCache cache, string missionKey, string key) => Raw.SyncStoredString.Invoke(cache, missionKey, key);
    /// <summary>
    /// There is one HaveStored method per stored type, each with its own Raw member, so a check for
    /// an integer says nothing about a real under the same keys.
    /// </summary>
    public static bool HaveStoredInteger(JassGameCache cache, string missionKey, string key) => Raw.HaveStoredInteger.Invoke(cache, missionKey, key);
    public static bool HaveStoredReal(JassGameCache cache, string missionKey, string key) => Raw.HaveStoredReal.Invoke(cache, missionKey, key);
    public static bool HaveStoredBoolean(JassGameCache cache, string missionKey, string key) => Raw.HaveStoredBoolean.Invoke(cache, missionKey, key);
    public static bool HaveStoredUnit(JassGameCache cache, string missionKey, string key) => Raw.HaveStoredUnit.Invoke(cache, missionKey, key);
    public static bool HaveStoredString(JassGameCache cache, string missionKey, string key) => Raw.HaveStoredString.Invoke(cache, missionKey, key);
    /// <summary>
    /// The Flush methods differ only in their arguments: FlushGameCache takes just the cache,
    /// FlushStoredMission adds missionKey, and the typed Flush methods add key as well.
    /// </summary>
    public static void FlushGameCache(JassGameCache cache) => Raw.FlushGameCache.Invoke(cache);
    public static void FlushStoredMission(JassGameCache cache, string missionKey) => Raw.FlushStoredMission.Invoke(cache, missionKey);
    public static void FlushStoredInteger(JassGameCache cache, string missionKey, string key) => Raw.FlushStoredInteger.Invoke(cache, missionKey, key);
    public static void FlushStoredReal(JassGameCache cache, string missionKey, string key) => Raw.FlushStoredReal.Invoke(cache, missionKey, key);
    public static void FlushStoredBoolean(JassGameCache cache, string missionKey, string key) => Raw.FlushStoredBoolean.Invoke(cache, missionKey, key);
    public static void FlushStoredUnit(JassGameCache cache, string missionKey, string key) => Raw.FlushStoredUnit.Invoke(cache, missionKey, key);
    public static void FlushStoredString(JassGameCache cache, string missionKey, string key) => Raw.FlushStoredString.Invoke(cache, missionKey, key);
    /// <summary>
    /// Returns whatever int the native gives, without calling HaveStoredInteger first. A caller
    /// that must tell a stored value from an absent one has to call HaveStoredInteger separately.
    /// </summary>
    public static int GetStoredInteger(JassGameCache cache, string missionKey, string key) => Raw.GetStoredInteger.Invoke(cache, missionKey, key);
    /// <summary>
    /// Reads a real back by value, whereas StoreReal sends it as a pointer.
    /// </summary>
    public static float GetStoredReal(JassGameCache cache, string missionKey, string key) => Raw.GetStoredReal.Invoke(cache, missionKey, key);
}
