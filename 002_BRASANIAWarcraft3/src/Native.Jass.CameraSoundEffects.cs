/*
 * Exposes camera, cinematic filter, sound, music, weather, terrain deformation and special effect
 * natives as one-line static wrappers that forward straight to the matching Raw entry. Each
 * wrapper converts managed arguments into the Jass argument types before the call: bool becomes
 * JassBoolean, int becomes JassInteger, string becomes JassStringArg, and every float parameter is
 * passed as a JassRealArg built from the address of that parameter. Handle types such as
 * JassSound, JassUnit or JassEffect pass through untouched, and results come back either unchanged
 * as a handle or through an explicit cast to float, int or bool.
 */
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Warcraft3;

/// <summary>
/// Native function calls into Warcraft 3.
/// </summary>
public static partial class Native
{
    #region Cameras
    /// <summary>
    /// The location handle produced by Raw is returned as is, with no conversion, unlike the X and
    /// Y getters below, which cast their result to float.
    /// </summary>
    public static JassLocation CameraSetupGetDestPositionLoc(JassCameraSetup whichSetup) => Raw.CameraSetupGetDestPositionLoc.Invoke(whichSetup);
    /// <summary>
    /// The explicit float cast converts whatever Raw returns into a managed float, so callers never
    /// see the Jass real type.
    /// </summary>
    public static float CameraSetupGetDestPositionX(JassCameraSetup whichSetup) => (float)Raw.CameraSetupGetDestPositionX.Invoke(whichSetup);
    public static float CameraSetupGetDestPositionY(JassCameraSetup whichSetup) => (float)Raw.CameraSetupGetDestPositionY.Invoke(whichSetup);
    /// <summary>
    /// Both flags go through the JassBoolean conversion in the order given, so swapping doPan and
    /// panTimed at a call site silently changes behaviour without a compile error.
    /// </summary>
    public static void CameraSetupApply(JassCameraSetup whichSetup, bool doPan, bool panTimed) => Raw.CameraSetupApply.Invoke(whichSetup, (JassBoolean)doPan, (JassBoolean)panTimed);
    /// <summary>
    /// The offset is not passed by value: its address is wrapped in a JassRealArg, which is why the
    /// method is unsafe. For a call with 50f, the parameter slot holds 50f and Raw receives a
    /// pointer to it. C# parameters are fixed variables, so no fixed block is needed, but the
    /// pointer is valid only while this wrapper runs.
    /// </summary>
    public static unsafe void CameraSetupApplyWithZ(JassCameraSetup whichSetup, float zDestOffset) => Raw.CameraSetupApplyWithZ.Invoke(whichSetup, (JassRealArg)(&zDestOffset));
    public static unsafe void CameraSetupApplyForceDuration(JassCameraSetup whichSetup, bool doPan, float forceDuration) => Raw.CameraSetupApplyForceDuration.Invoke(whichSetup, (JassBoolean)doPan, (JassRealArg)(&forceDuration));
    /// <summary>
    /// Two reals go in as two separate pointers, zDestOffset before forceDuration, matching the
    /// parameter order of the Raw entry.
    /// </summary>
    public static unsafe void CameraSetupApplyForceDurationWithZ(JassCameraSetup whichSetup, float zDestOffset, float forceDuration) => Raw.CameraSetupApplyForceDurationWithZ.Invoke(whichSetup, (JassRealArg)(&zDestOffset), (JassRealArg)(&forceDuration));
    /// <summary>
    /// Magnitude and velocity reach Raw as pointers to this method's own parameters, so the
    /// caller's variables are never exposed to the native side.
    /// </summary>
    public static unsafe void CameraSetTargetNoise(float mag, float velocity) => Raw.CameraSetTargetNoise.Invoke((JassRealArg)(&mag), (JassRealArg)(&velocity));
    public static unsafe void CameraSetSourceNoise(float mag, float velocity) => Raw.CameraSetSourceNoise.Invoke((JassRealArg)(&mag), (JassRealArg)(&velocity));
    /// <summary>
    /// Same as CameraSetTargetNoise, with one extra JassBoolean argument appended after the two
    /// real pointers.
    /// </summary>
    public static unsafe void CameraSetTargetNoiseEx(float mag, float velocity, bool vertOnly) => Raw.CameraSetTargetNoiseEx.Invoke((JassRealArg)(&mag), (JassRealArg)(&velocity), (JassBoolean)vertOnly);
    public static unsafe void CameraSetSourceNoiseEx(float mag, float velocity, bool vertOnly) => Raw.CameraSetSourceNoiseEx.Invoke((JassRealArg)(&mag), (JassRealArg)(&velocity), (JassBoolean)vertOnly);
    /// <summary>
    /// A single-real setter, and the smallest example of the pointer pattern that every float
    /// argument in this class follows.
    /// </summary>
    public static unsafe void CameraSetSmoothingFactor(float factor) => Raw.CameraSetSmoothingFactor.Invoke((JassRealArg)(&factor));
    #endregion

    #region Cinematic Filters
    /// <summary>
    /// The filename is converted through JassStringArg. The managed string itself is not sent to
    /// Raw.
    /// </summary>
    public static void SetCineFilterTexture(string filename) => Raw.SetCineFilterTexture.Invoke((JassStringArg)filename);
    public static void SetCineFilterBlendMode(JassBlendMode whichMode) => Raw.SetCineFilterBlendMode.Invoke(whichMode);
    public static void SetCineFilterTexMapFlags(JassTextureMapFlags whichFlags) => Raw.SetCineFilterTexMapFlags.Invoke(whichFlags);
    /// <summary>
    /// Four reals are passed in the order minu, minv, maxu, maxv. Reordering them here would swap
    /// the rectangle corners without any type error, since all four are float.
    /// </summary>
    public static unsafe void SetCineFilterStartUV(float minu, float minv, float maxu, float maxv) => Raw.SetCineFilterStartUV.Invoke((JassRealArg)(&minu), (JassRealArg)(&minv), (JassRealArg)(&maxu), (JassRealArg)(&maxv));
    public static unsafe void SetCineFilterEndUV(float minu, float minv, float maxu, float maxv) => Raw.SetCineFilterEndUV.Invoke((JassRealArg)(&minu), (JassRealArg)(&minv), (JassRealArg)(&maxu), (JassRealArg)(&maxv));
    /// <summary>
    /// Colour channels are plain ints converted one by one to JassInteger in red, green, blue,
    /// alpha order. No clamping or range check happens in this wrapper.
    /// </summary>
    public static void SetCineFilterStartColor(int red, int green, int blue, int alpha) => Raw.SetCineFilterStartColor.Invoke((JassInteger)red, (JassInteger)green, (JassInteger)blue, (JassInteger)alpha);
    public static void SetCineFilterEndColor(int red, int green, int blue, int alpha) => Raw.SetCineFilterEndColor.Invoke((JassInteger)red, (JassInteger)green, (JassInteger)blue, (JassInteger)alpha);
    /// <summary>
    /// The duration goes in as a pointer to the parameter, like every other float argument in this
    /// class.
    /// </summary>
    public static unsafe void SetCineFilterDuration(float duration) => Raw.SetCineFilterDuration.Invoke((JassRealArg)(&duration));
    public static void DisplayCineFilter(bool flag) => Raw.DisplayCineFilter.Invoke((JassBoolean)flag);
    /// <summary>
    /// The native result is turned into a managed bool by an explicit cast rather than being
    /// returned as a JassBoolean.
    /// </summary>
    public static bool IsCineFilterDisplayed() => (bool)Raw.IsCineFilterDisplayed.Invoke();
    /// <summary>
    /// This is the widest call in the cinematic region, mixing conversions: the int portrait id
    /// becomes a JassInteger, the player colour enum passes straight through, the two strings go
    /// through JassStringArg, and both durations are passed as pointers to the parameters.
    /// </summary>
    public static unsafe void SetCinematicScene(int portraitUnitId, JassPlayerColor color, string speakerTitle, string text, float sceneDuration, float voiceoverDuration) => Raw.SetCinematicScene.Invoke((JassInteger)portraitUnitId, color, (JassStringArg)speakerTitle, (JassStringArg)text, (JassRealArg)(&sceneDuration), (JassRealArg)(&voiceoverDuration));
    public static void EndCinematicScene() => Raw.EndCinematicScene.Invoke();
    public static void ForceCinematicSubtitles(bool flag) => Raw.ForceCinematicSubtitles.Invoke((JassBoolean)flag);
    #endregion

    #region Camera Information
    /// <summary>
    /// The margin selector is a plain int converted to JassInteger. This wrapper does not validate
    /// which values are accepted.
    /// </summary>
    public static float GetCameraMargin(int whichMargin) => (float)Raw.GetCameraMargin.Invoke((JassInteger)whichMargin);
    public static float GetCameraBoundMinX() => (float)Raw.GetCameraBoundMinX.Invoke();
    public static float GetCameraBoundMinY() => (float)Raw.GetCameraBoundMinY.Invoke();
    public static float GetCameraBoundMaxX() => (float)Raw.GetCameraBoundMaxX.Invoke();
    public static float GetCameraBoundMaxY() => (float)Raw.GetCameraBoundMaxY.Invoke();
    /// <summary>
    /// The camera field enum is passed directly without conversion, and the result is cast to
    /// float.
    /// </summary>
    public static float GetCameraField(JassCameraField whichField) => (float)Raw.GetCameraField.Invoke(whichField);
    public static float GetCameraTargetPositionX() => (float)Raw.GetCameraTargetPositionX.Invoke();
    public static float GetCameraTargetPositionY() => (float)Raw.GetCameraTargetPositionY.Invoke();
    public static float GetCameraTargetPositionZ() => (float)Raw.GetCameraTargetPositionZ.Invoke();
    /// <summary>
    /// Like the eye location getter below, this returns a handle object instead of a float, so
    /// callers that only need coordinates can use the X, Y and Z getters instead.
    /// </summary>
    public static JassLocation GetCameraTargetPositionLoc() => Raw.GetCameraTargetPositionLoc.Invoke();
    public static float GetCameraEyePositionX() => (float)Raw.GetCameraEyePositionX.Invoke();
    public static float GetCameraEyePositionY() => (float)Raw.GetCameraEyePositionY.Invoke();
    public static float GetCameraEyePositionZ() => (float)Raw.GetCameraEyePositionZ.Invoke();
    public static JassLocation GetCameraEyePositionLoc() => Raw.GetCameraEyePositionLoc.Invoke();
    #endregion

    #region Sound
    /// <summary>
    /// No value is returned, so the wrapper gives no indication of whether the environment name was
    /// accepted.
    /// </summary>
    public static void NewSoundEnvironment(string environmentName) => Raw.NewSoundEnvironment.Invoke((JassStringArg)environmentName);
    /// <summary>
    /// Seven arguments map positionally: the file name, then three JassBoolean flags, then two
    /// JassInteger fade rates, then the setting string. The resulting JassSound handle is returned
    /// unchanged.
    /// </summary>
    public static JassSound CreateSound(string fileName, bool looping, bool is3D, bool stopwhenoutofrange, int fadeInRate, int fadeOutRate, string eaxSetting) => Raw.CreateSound.Invoke((JassStringArg)fileName, (JassBoolean)looping, (JassBoolean)is3D, (JassBoolean)stopwhenoutofrange, (JassInteger)fadeInRate, (JassInteger)fadeOutRate, (JassStringArg)eaxSetting);
    /// <summary>
    /// This differs from CreateSound only in its last string argument. The conversion sequence is
    /// identical, so the two are easy to mix up at call sites.
    /// </summary>
    public static JassSound CreateSoundFilenameWithLabel(string fileName, bool looping, bool is3D, bool stopwhenoutofrange, int fadeInRate, int fadeOutRate, string SLKEntryName) => Raw.CreateSoundFilenameWithLabel.Invoke((JassStringArg)fileName, (JassBoolean)looping, (JassBoolean)is3D, (JassBoolean)stopwhenoutofrange, (JassInteger)fadeInRate, (JassInteger)fadeOutRate, (JassStringArg)SLKEntryName);
    public static JassSound CreateSoundFromLabel(string soundLabel, bool looping, bool is3D, bool stopwhenoutofrange, int fadeInRate, int fadeOutRate) => Raw.CreateSoundFromLabel.Invoke((JassStringArg)soundLabel, (JassBoolean)looping, (JassBoolean)is3D, (JassBoolean)stopwhenoutofrange, (JassInteger)fadeInRate, (JassInteger)fadeOutRate);
    /// <summary>
    /// Only a label and two fade rates are passed. There are no looping or 3D flags in this
    /// variant.
    /// </summary>
    public static JassSound CreateMIDISound(string soundLabel, int fadeInRate, int fadeOutRate) => Raw.CreateMIDISound.Invoke((JassStringArg)soundLabel, (JassInteger)fadeInRate, (JassInteger)fadeOutRate);
    public static void SetSoundParamsFromLabel(JassSound soundHandle, string soundLabel) => Raw.SetSoundParamsFromLabel.Invoke(soundHandle, (JassStringArg)soundLabel);
    /// <summary>
    /// The cutoff is a real, so this setter is unsafe, while the neighbouring channel and volume
    /// setters take ints and are not.
    /// </summary>
    public static unsafe void SetSoundDistanceCutoff(JassSound soundHandle, float cutoff) => Raw.SetSoundDistanceCutoff.Invoke(soundHandle, (JassRealArg)(&cutoff));
    public static void SetSoundChannel(JassSound soundHandle, int channel) => Raw.SetSoundChannel.Invoke(soundHandle, (JassInteger)channel);
    public static void SetSoundVolume(JassSound soundHandle, int volume) => Raw.SetSoundVolume.Invoke(soundHandle, (JassInteger)volume);
    public static unsafe void SetSoundPitch(JassSound soundHandle, float pitch) => Raw.SetSoundPitch.Invoke(soundHandle, (JassRealArg)(&pitch));
    public static void SetSoundPlayPosition(JassSound soundHandle, int millisecs) => Raw.SetSoundPlayPosition.Invoke(soundHandle, (JassInteger)millisecs);
    public static unsafe void SetSoundDistances(JassSound soundHandle, float minDist, float maxDist) => Raw.SetSoundDistances.Invoke(soundHandle, (JassRealArg)(&minDist), (JassRealArg)(&maxDist));
    /// <summary>
    /// Mixed types: the two cone angles are passed as real pointers, but the outside volume is an
    /// int converted to JassInteger.
    /// </summary>
    public static unsafe void SetSoundConeAngles(JassSound soundHandle, float inside, float outside, int outsideVolume) => Raw.SetSoundConeAngles.Invoke(soundHandle, (JassRealArg)(&inside), (JassRealArg)(&outside), (JassInteger)outsideVolume);
    public static unsafe void SetSoundConeOrientation(JassSound soundHandle, float x, float y, float z) => Raw.SetSoundConeOrientation.Invoke(soundHandle, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&z));
    /// <summary>
    /// Position, cone orientation and velocity share one shape: a sound handle followed by three
    /// real pointers in x, y, z order.
    /// </summary>
    public static unsafe void SetSoundPosition(JassSound soundHandle, float x, float y, float z) => Raw.SetSoundPosition.Invoke(soundHandle, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&z));
    public static unsafe void SetSoundVelocity(JassSound soundHandle, float x, float y, float z) => Raw.SetSoundVelocity.Invoke(soundHandle, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&z));
    public static void AttachSoundToUnit(JassSound soundHandle, JassUnit whichUnit) => Raw.AttachSoundToUnit.Invoke(soundHandle, whichUnit);
    public static void StartSound(JassSound soundHandle) => Raw.StartSound.Invoke(soundHandle);
    /// <summary>
    /// The two flags are positional bools; passing them in the wrong order compiles, because both
    /// are plain bool.
    /// </summary>
    public static void StopSound(JassSound soundHandle, bool killWhenDone, bool fadeOut) => Raw.StopSound.Invoke(soundHandle, (JassBoolean)killWhenDone, (JassBoolean)fadeOut);
    public static void KillSoundWhenDone(JassSound soundHandle) => Raw.KillSoundWhenDone.Invoke(soundHandle);
    public static void SetMapMusic(string musicName, bool random, int index) => Raw.SetMapMusic.Invoke((JassStringArg)musicName, (JassBoolean)random, (JassInteger)index);
    public static void ClearMapMusic() => Raw.ClearMapMusic.Invoke();
    public static void PlayMusic(string musicName) => Raw.PlayMusic.Invoke((JassStringArg)musicName);
    /// <summary>
    /// Both time values are ints converted to JassInteger; frommsecs comes before fadeinmsecs.
    /// </summary>
    public static void PlayMusicEx(string musicName, int frommsecs, int fadeinmsecs) => Raw.PlayMusicEx.Invoke((JassStringArg)musicName, (JassInteger)frommsecs, (JassInteger)fadeinmsecs);
    public static void StopMusic(bool fadeOut) => Raw.StopMusic.Invoke((JassBoolean)fadeOut);
    public static void ResumeMusic() => Raw.ResumeMusic.Invoke();
    public static void PlayThematicMusic(string musicFileName) => Raw.PlayThematicMusic.Invoke((JassStringArg)musicFileName);
    public static void PlayThematicMusicEx(string musicFileName, int frommsecs) => Raw.PlayThematicMusicEx.Invoke((JassStringArg)musicFileName, (JassInteger)frommsecs);
    public static void EndThematicMusic() => Raw.EndThematicMusic.Invoke();
    public static void SetMusicVolume(int volume) => Raw.SetMusicVolume.Invoke((JassInteger)volume);
    public static void SetMusicPlayPosition(int millisecs) => Raw.SetMusicPlayPosition.Invoke((JassInteger)millisecs);
    public static void SetThematicMusicPlayPosition(int millisecs) => Raw.SetThematicMusicPlayPosition.Invoke((JassInteger)millisecs);
    public static void SetSoundDuration(JassSound soundHandle, int duration) => Raw.SetSoundDuration.Invoke(soundHandle, (JassInteger)duration);
    /// <summary>
    /// The result is cast to int, unlike the camera getters, which cast to float.
    /// </summary>
    public static int GetSoundDuration(JassSound soundHandle) => (int)Raw.GetSoundDuration.Invoke(soundHandle);
    /// <summary>
    /// This takes a file name rather than a sound handle, so it can be queried without creating a
    /// sound first.
    /// </summary>
    public static int GetSoundFileDuration(string musicFileName) => (int)Raw.GetSoundFileDuration.Invoke((JassStringArg)musicFileName);
    /// <summary>
    /// The scale is a real passed by pointer, while the group handle passes through directly.
    /// </summary>
    public static unsafe void VolumeGroupSetVolume(JassVolumeGroup vgroup, float scale) => Raw.VolumeGroupSetVolume.Invoke(vgroup, (JassRealArg)(&scale));
    public static void VolumeGroupReset() => Raw.VolumeGroupReset.Invoke();
    /// <summary>
    /// Both playing and loading queries cast the native result to bool. Neither caches anything, so
    /// each call reaches Raw again.
    /// </summary>
    public static bool GetSoundIsPlaying(JassSound soundHandle) => (bool)Raw.GetSoundIsPlaying.Invoke(soundHandle);
    public static bool GetSoundIsLoading(JassSound soundHandle) => (bool)Raw.GetSoundIsLoading.Invoke(soundHandle);
    /// <summary>
    /// The register and unregister wrappers take identical arguments in an identical order: a
    /// handle, a JassBoolean, then width and height as real pointers.
    /// </summary>
    public static unsafe void RegisterStackedSound(JassSound soundHandle, bool byPosition, float rectwidth, float rectheight) => Raw.RegisterStackedSound.Invoke(soundHandle, (JassBoolean)byPosition, (JassRealArg)(&rectwidth), (JassRealArg)(&rectheight));
    public static unsafe void UnregisterStackedSound(JassSound soundHandle, bool byPosition, float rectwidth, float rectheight) => Raw.UnregisterStackedSound.Invoke(soundHandle, (JassBoolean)byPosition, (JassRealArg)(&rectwidth), (JassRealArg)(&rectheight));
    #endregion

    #region Weather
    /// <summary>
    /// The effect id is a plain int converted to JassInteger, and the rect handle passes through
    /// unchanged.
    /// </summary>
    public static JassWeatherEffect AddWeatherEffect(JassRect where, int effectID) => Raw.AddWeatherEffect.Invoke(where, (JassInteger)effectID);
    public static void RemoveWeatherEffect(JassWeatherEffect whichEffect) => Raw.RemoveWeatherEffect.Invoke(whichEffect);
    public static void EnableWeatherEffect(JassWeatherEffect whichEffect, bool enable) => Raw.EnableWeatherEffect.Invoke(whichEffect, (JassBoolean)enable);
    #endregion

    #region Terrain Deformation
    /// <summary>
    /// The reals go first as pointers (x, y, radius, depth), followed by the int duration and the
    /// bool flag. The returned deformation handle is the only way to stop this particular
    /// deformation later through TerrainDeformStop.
    /// </summary>
    public static unsafe JassTerrainDeformation TerrainDeformCrater(float x, float y, float radius, float depth, int duration, bool permanent) => Raw.TerrainDeformCrater.Invoke((JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&radius), (JassRealArg)(&depth), (JassInteger)duration, (JassBoolean)permanent);
    /// <summary>
    /// This has ten arguments in all: seven reals passed by pointer and two ints converted to
    /// JassInteger, all in the order declared, plus a final JassBoolean.
    /// </summary>
    public static unsafe JassTerrainDeformation TerrainDeformRipple(float x, float y, float radius, float depth, int duration, int count, float spaceWaves, float timeWaves, float radiusStartPct, bool limitNeg) => Raw.TerrainDeformRipple.Invoke((JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&radius), (JassRealArg)(&depth), (JassInteger)duration, (JassInteger)count, (JassRealArg)(&spaceWaves), (JassRealArg)(&timeWaves), (JassRealArg)(&radiusStartPct), (JassBoolean)limitNeg);
    public static unsafe JassTerrainDeformation TerrainDeformWave(float x, float y, float dirX, float dirY, float distance, float speed, float radius, float depth, int trailTime, int count) => Raw.TerrainDeformWave.Invoke((JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&dirX), (JassRealArg)(&dirY), (JassRealArg)(&distance), (JassRealArg)(&speed), (JassRealArg)(&radius), (JassRealArg)(&depth), (JassInteger)trailTime, (JassInteger)count);
    public static unsafe JassTerrainDeformation TerrainDeformRandom(float x, float y, float radius, float minDelta, float maxDelta, int duration, int updateInterval) => Raw.TerrainDeformRandom.Invoke((JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&radius), (JassRealArg)(&minDelta), (JassRealArg)(&maxDelta), (JassInteger)duration, (JassInteger)updateInterval);
    /// <summary>
    /// The duration here is an int, not a real, so no pointer is taken and the method is not
    /// unsafe.
    /// </summary>
    public static void TerrainDeformStop(JassTerrainDeformation deformation, int duration) => Raw.TerrainDeformStop.Invoke(deformation, (JassInteger)duration);
    public static void TerrainDeformStopAll() => Raw.TerrainDeformStopAll.Invoke();
    #endregion

    #region Location-based Effects
    /// <summary>
    /// The model name goes through JassStringArg, and the two coordinates are passed as pointers.
    /// The effect handle returned is what DestroyEffect later takes.
    /// </summary>
    public static unsafe JassEffect AddSpecialEffect(string modelName, float x, float y) => Raw.AddSpecialEffect.Invoke((JassStringArg)modelName, (JassRealArg)(&x), (JassRealArg)(&y));
    public static JassEffect AddSpecialEffectLoc(string modelName, JassLocation where) => Raw.AddSpecialEffectLoc.Invoke((JassStringArg)modelName, where);
    /// <summary>
    /// Both strings are converted separately through JassStringArg, while the widget handle passes
    /// through unchanged.
    /// </summary>
    public static JassEffect AddSpecialEffectTarget(string modelName, JassWidget targetWidget, string attachPointName) => Raw.AddSpecialEffectTarget.Invoke((JassStringArg)modelName, targetWidget, (JassStringArg)attachPointName);
    public static void DestroyEffect(JassEffect whichEffect) => Raw.DestroyEffect.Invoke(whichEffect);
    /// <summary>
    /// The effect type enum passes straight through, sitting between the converted string and the
    /// two real pointers.
    /// </summary>
    public static unsafe JassEffect AddSpellEffect(string abilityString, JassEffectType t, float x, float y) => Raw.AddSpellEffect.Invoke((JassStringArg)abilityString, t, (JassRealArg)(&x), (JassRealArg)(&y));
    public static JassEffect AddSpellEffectLoc(string abilityString, JassEffectType t, JassLocation where) => Raw.AddSpellEffectLoc.Invoke((JassStringArg)abilityString, t, where);
    /// <summary>
    /// The ability id is a JassObjectId passed without conversion, unlike the string form used by
    /// AddSpellEffect.
    /// </summary>
    public static unsafe JassEffect AddSpellEffectById(JassObjectId abilityId, JassEffectType t, float x, float y) => Raw.AddSpellEffectById.Invoke(abilityId, t, (JassRealArg)(&x), (JassRealArg)(&y));
    public static JassEffect AddSpellEffectByIdLoc(JassObjectId abilityId, JassEffectType t, JassLocation where) => Raw.AddSpellEffectByIdLoc.Invoke(abilityId, t, where);
    #endregion
}
