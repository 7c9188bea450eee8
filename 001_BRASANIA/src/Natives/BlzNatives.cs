/*
 * Binds the Ce native sets from CustomNatives under script names and signature strings each time
 * the native manager raises BindNatives. Most entries pass a Ce method straight through. A few are
 * lambdas that reorder arguments or fill in a fixed one. The player key event native is
 * implemented in this class instead: per trigger, it reuses one game player event per player and
 * key state and adds one managed condition that filters on key and meta keys. Those filters are
 * kept in keyEventFilters, which is emptied whenever the script environment resets.
 */
using BRASANIA.Natives.Ce;
using BRASANIA.Warcraft3.Jass.Primitives;
using System.Runtime.InteropServices;
using BRASANIA.Warcraft3;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Natives;

/// <summary>
/// Binds the "Blz" natives (and the un-prefixed Convert natives) under their standard names and
/// signature strings, each on the Ce method that already does its work. Names already bound by the
/// game keep the game's version, because the first registration wins.
/// </summary>
internal class BlzNatives
{
    /// <summary>
    /// Holds the Ce native sets (frame, ability, unit, damage, mouse, keyboard, sync) that each
    /// binding below forwards to; the key event condition also reads the keyboard state through it.
    /// </summary>
    private readonly CustomNatives natives;
    /// <summary>
    /// Turns the key filter lambda into a callback the game's condition can call; it is needed
    /// after construction, at the first key registration on each trigger.
    /// </summary>
    private readonly ManagedCallbacks managedCallbacks;

    /// <summary>
    /// Both subscriptions are made here, so this object must exist before the manager raises
    /// BindNatives and before the first environment reset, or its natives and the filter cleanup
    /// would be missed.
    /// </summary>
    public BlzNatives(CustomNatives natives, ManagedCallbacks managedCallbacks, INativeManager nativeManager, StateEvents stateEvents)
    {
        this.natives = natives;
        this.managedCallbacks = managedCallbacks;
        // The key event filters belong to the triggers of one script environment.
        stateEvents.ScriptEnvironmentReset += (_, _) => keyEventFilters.Clear();

        // The body runs on every raise with that raise's binder; each BindNative call takes the
        // delegate, a prefix, the bare name and a signature in script notation, where I, R, S, B
        // and V are integer, real, string, boolean and nothing, and H followed by a name and a
        // semicolon is a handle of that type.
        nativeManager.BindNatives += binder =>
        {
            // Frames
            // The frame natives take CFrame* arguments.
            unsafe
            {
                // The local is what the FrameSetModel lambda further down captures.
                var frame = natives.FrameNatives;
                binder.BindNative<Frame.GetOriginFramePrototype>(frame.GetOriginFrame, "Blz", "GetOriginFrame", "(Horiginframetype;I)Hframehandle;");
                binder.BindNative<Frame.CreateFramePrototype>(frame.CreateFrame, "Blz", "CreateFrame", "(SHframehandle;II)Hframehandle;");
                binder.BindNative<Frame.CreateSimpleFramePrototype>(frame.CreateSimpleFrame, "Blz", "CreateSimpleFrame", "(SHframehandle;I)Hframehandle;");
                binder.BindNative<Frame.CreateFrameByTypePrototype>(frame.CreateFrameByType, "Blz", "CreateFrameByType", "(SSHframehandle;SI)Hframehandle;");
                // One FramePrototype serves both DestroyFrame and FrameClick, since both take only
                // a frame and return nothing.
                binder.BindNative<Frame.FramePrototype>(frame.DestroyFrame, "Blz", "DestroyFrame", "(Hframehandle;)V");
                binder.BindNative<Frame.FramePrototype>(frame.FrameClick, "Blz", "FrameClick", "(Hframehandle;)V");
                binder.BindNative<Frame.FrameClearAllPointsPrototype>(frame.FrameClearAllPoints, "Blz", "FrameClearAllPoints", "(Hframehandle;)V");
                binder.BindNative<Frame.FrameSetPointPrototype>(frame.FrameSetPoint, "Blz", "FrameSetPoint", "(Hframehandle;Hframepointtype;Hframehandle;Hframepointtype;RR)V");
                binder.BindNative<Frame.FrameSetAbsPointPrototype>(frame.FrameSetAbsPoint, "Blz", "FrameSetAbsPoint", "(Hframehandle;Hframepointtype;RR)V");
                binder.BindNative<Frame.FrameSetAllPointsPrototype>(frame.FrameSetAllPoints, "Blz", "FrameSetAllPoints", "(Hframehandle;Hframehandle;)V");
                binder.BindNative<Frame.FrameSetTooltipPrototype>(frame.FrameSetTooltip, "Blz", "FrameSetTooltip", "(Hframehandle;Hframehandle;)V");
                binder.BindNative<Frame.FrameSetParentPrototype>(frame.FrameSetParent, "Blz", "FrameSetParent", "(Hframehandle;Hframehandle;)V");
                binder.BindNative<Frame.FrameSetVisiblePrototype>(frame.FrameSetVisible, "Blz", "FrameSetVisible", "(Hframehandle;B)V");
                binder.BindNative<Frame.FrameSetEnablePrototype>(frame.FrameSetEnable, "Blz", "FrameSetEnable", "(Hframehandle;B)V");
                // SetBoolPrototype is shared by FrameSetFocus and FrameCageMouse, both a frame and
                // a boolean with no result.
                binder.BindNative<Frame.SetBoolPrototype>(frame.FrameSetFocus, "Blz", "FrameSetFocus", "(Hframehandle;B)V");
                binder.BindNative<Frame.SetBoolPrototype>(frame.FrameCageMouse, "Blz", "FrameCageMouse", "(Hframehandle;B)V");
                binder.BindNative<Frame.BoolRetPrototype>(frame.FrameIsVisible, "Blz", "FrameIsVisible", "(Hframehandle;)B");
                // The script name FrameGetEnable maps to the Ce method IsFrameEnabled; scripts
                // only ever see the name given here.
                binder.BindNative<Frame.BoolRetPrototype>(frame.IsFrameEnabled, "Blz", "FrameGetEnable", "(Hframehandle;)B");
                // IntRetPrototype also carries these two S returns: the delegate shape returns an
                // int, and only the signature string declares a string to the script.
                binder.BindNative<Frame.IntRetPrototype>(frame.FrameGetName, "Blz", "FrameGetName", "(Hframehandle;)S");
                binder.BindNative<Frame.IntRetPrototype>(frame.FrameGetText, "Blz", "FrameGetText", "(Hframehandle;)S");
                // Here the same IntRetPrototype returns a plain script integer, as its signature
                // ends in I.
                binder.BindNative<Frame.IntRetPrototype>(frame.FrameGetTextSizeLimit, "Blz", "FrameGetTextSizeLimit", "(Hframehandle;)I");
                binder.BindNative<Frame.IntRetPrototype>(frame.FrameGetAlpha, "Blz", "FrameGetAlpha", "(Hframehandle;)I");
                binder.BindNative<Frame.IntRetPrototype>(frame.FrameGetChildrenCount, "Blz", "FrameGetChildrenCount", "(Hframehandle;)I");
                // SetStrPrototype, SetIntPrototype and SetFloatPrototype each group setters that
                // take one frame and one value of that kind and return nothing.
                binder.BindNative<Frame.SetStrPrototype>(frame.FrameSetText, "Blz", "FrameSetText", "(Hframehandle;S)V");
                binder.BindNative<Frame.SetStrPrototype>(frame.FrameAddText, "Blz", "FrameAddText", "(Hframehandle;S)V");
                binder.BindNative<Frame.SetIntPrototype>(frame.FrameSetTextSizeLimit, "Blz", "FrameSetTextSizeLimit", "(Hframehandle;I)V");
                binder.BindNative<Frame.SetIntPrototype>(frame.FrameSetTextColor, "Blz", "FrameSetTextColor", "(Hframehandle;I)V");
                binder.BindNative<Frame.SetIntPrototype>(frame.FrameSetAlpha, "Blz", "FrameSetAlpha", "(Hframehandle;I)V");
                binder.BindNative<Frame.SetIntPrototype>(frame.FrameSetVertexColor, "Blz", "FrameSetVertexColor", "(Hframehandle;I)V");
                binder.BindNative<Frame.SetIntPrototype>(frame.FrameSetLevel, "Blz", "FrameSetLevel", "(Hframehandle;I)V");
                binder.BindNative<Frame.SetFloatPrototype>(frame.FrameSetScale, "Blz", "FrameSetScale", "(Hframehandle;R)V");
                binder.BindNative<Frame.SetFloatPrototype>(frame.FrameSetValue, "Blz", "FrameSetValue", "(Hframehandle;R)V");
                binder.BindNative<Frame.SetFloatPrototype>(frame.FrameSetStepSize, "Blz", "FrameSetStepSize", "(Hframehandle;R)V");
                // RealRetPrototype groups the getters that take one frame and return a real.
                binder.BindNative<Frame.RealRetPrototype>(frame.FrameGetValue, "Blz", "FrameGetValue", "(Hframehandle;)R");
                binder.BindNative<Frame.RealRetPrototype>(frame.FrameGetHeight, "Blz", "FrameGetHeight", "(Hframehandle;)R");
                binder.BindNative<Frame.RealRetPrototype>(frame.FrameGetWidth, "Blz", "FrameGetWidth", "(Hframehandle;)R");
                binder.BindNative<Frame.FrameRetPrototype>(frame.FrameGetParent, "Blz", "FrameGetParent", "(Hframehandle;)Hframehandle;");
                binder.BindNative<Frame.FrameGetChildPrototype>(frame.FrameGetChild, "Blz", "FrameGetChild", "(Hframehandle;I)Hframehandle;");
                binder.BindNative<Frame.FrameSetSpriteAnimatePrototype>(frame.FrameSetSpriteAnimate, "Blz", "FrameSetSpriteAnimate", "(Hframehandle;II)V");
                binder.BindNative<Frame.FrameSetTexturePrototype>(frame.FrameSetTexture, "Blz", "FrameSetTexture", "(Hframehandle;SIB)V");
                binder.BindNative<Frame.FrameSetMinMaxValuePrototype>(frame.FrameSetMinMaxValue, "Blz", "FrameSetMinMaxValue", "(Hframehandle;RR)V");
                binder.BindNative<Frame.FrameSetSizePrototype>(frame.FrameSetSize, "Blz", "FrameSetSize", "(Hframehandle;RR)V");
                binder.BindNative<Frame.FrameSetFontPrototype>(frame.FrameSetFont, "Blz", "FrameSetFont", "(Hframehandle;SRI)V");
                binder.BindNative<Frame.FrameSetTextAlignmentPrototype>(frame.FrameSetTextAlignment, "Blz", "FrameSetTextAlignment", "(Hframehandle;Htextaligntype;Htextaligntype;)V");
                binder.BindNative<Frame.TriggerRegisterFrameEventPrototype>(frame.TriggerRegisterFrameEvent, "Blz", "TriggerRegisterFrameEvent", "(Htrigger;Hframehandle;Hframeeventtype;)Hevent;");
                binder.BindNative<Frame.LoadTocPrototype>(frame.LoadTOCFile, "Blz", "LoadTOCFile", "(S)B");
                binder.BindNative<Frame.GetTriggerFramePrototype>(frame.GetTriggerFrame, "Blz", "GetTriggerFrame", "()Hframehandle;");
                binder.BindNative<Frame.GetTriggerFrameEventPrototype>(frame.GetTriggerFrameEvent, "Blz", "GetTriggerFrameEvent", "()Hframeeventtype;");
                // These Ce methods already carry Blz in their own names; the prefix argument here
                // is separate from the method name, so the script name is built from "Blz" and
                // "GetTriggerFrameValue".
                binder.BindNative<Frame.GetTriggerFrameValuePrototype>(frame.BlzGetTriggerFrameValue, "Blz", "GetTriggerFrameValue", "()R");
                binder.BindNative<Frame.GetTriggerFrameTextPrototype>(frame.BlzGetTriggerFrameText, "Blz", "GetTriggerFrameText", "()S");
                binder.BindNative<Frame.FrameGetByNamePrototype>(frame.GetFrameByName, "Blz", "GetFrameByName", "(SI)Hframehandle;");
                binder.BindNative<Frame.HideOriginFramesPrototype>(frame.HideOriginFrames, "Blz", "HideOriginFrames", "(B)V");
                binder.BindNative<Frame.EnableUIAutoPositionPrototype>(frame.EnableUIAutoPosition, "Blz", "EnableUIAutoPosition", "(B)V");
                // BlzFrameSetModel takes a camera index where the Dz form takes a model type and flags.
                binder.BindNative<Frame.BlzFrameSetModelPrototype>((target, path, cameraIndex) => frame.FrameSetModel(target, path, cameraIndex, 0), "Blz", "FrameSetModel", "(Hframehandle;SI)V");
                // Script order a, r, g, b fills ConvertColor's r, g, b, a: the colour comes out as ARGB.
                binder.BindNative<Frame.ConvertColorPrototype>(frame.ConvertColor, "Blz", "ConvertColor", "(IIII)I");
            }
            // The Convert natives of the newer scripts only pass their integer through, unprefixed.
            foreach (var (name, type) in new[]
            {
                ("ConvertOriginFrameType", "originframetype"),
                ("ConvertFramePointType", "framepointtype"),
                ("ConvertTextAlignType", "textaligntype"),
                ("ConvertFrameEventType", "frameeventtype"),
                ("ConvertOsKeyType", "oskeytype"),
                ("ConvertAbilityIntegerField", "abilityintegerfield"),
                ("ConvertAbilityRealField", "abilityrealfield"),
                ("ConvertAbilityBooleanField", "abilitybooleanfield"),
                ("ConvertAbilityStringField", "abilitystringfield"),
                ("ConvertAbilityIntegerLevelField", "abilityintegerlevelfield"),
                ("ConvertAbilityRealLevelField", "abilityreallevelfield"),
                ("ConvertAbilityBooleanLevelField", "abilitybooleanlevelfield"),
                ("ConvertAbilityStringLevelField", "abilitystringlevelfield"),
                ("ConvertAbilityIntegerLevelArrayField", "abilityintegerlevelarrayfield"),
                ("ConvertAbilityRealLevelArrayField", "abilityreallevelarrayfield"),
                ("ConvertAbilityBooleanLevelArrayField", "abilitybooleanlevelarrayfield"),
                ("ConvertAbilityStringLevelArrayField", "abilitystringlevelarrayfield"),
                ("ConvertUnitIntegerField", "unitintegerfield"),
                ("ConvertUnitRealField", "unitrealfield"),
                ("ConvertUnitBooleanField", "unitbooleanfield"),
                ("ConvertUnitStringField", "unitstringfield"),
                ("ConvertUnitWeaponIntegerField", "unitweaponintegerfield"),
                ("ConvertUnitWeaponRealField", "unitweaponrealfield"),
                ("ConvertUnitWeaponBooleanField", "unitweaponbooleanfield"),
                ("ConvertUnitWeaponStringField", "unitweaponstringfield"),
                ("ConvertItemIntegerField", "itemintegerfield"),
                ("ConvertItemRealField", "itemrealfield"),
                ("ConvertItemBooleanField", "itembooleanfield"),
                ("ConvertItemStringField", "itemstringfield"),
                ("ConvertMoveType", "movetype"),
                ("ConvertTargetFlag", "targetflag"),
                ("ConvertArmorType", "armortype"),
                ("ConvertHeroAttribute", "heroattribute"),
                ("ConvertDefenseType", "defensetype"),
                ("ConvertRegenType", "regentype"),
                ("ConvertUnitCategory", "unitcategory"),
                ("ConvertPathingFlag", "pathingflag"),
            })
                binder.BindNative<Frame.ConvertHandleTypePrototype>(natives.FrameNatives.ConvertHandleType, "", name, $"(I)H{type};");
            // Unit and ability fields, damage
            // The ability natives take CAbility* arguments.
            unsafe
            {
                // Ability getters take an ability handle and a field handle; setters add the value
                // and return a boolean.
                var instanceAbility = natives.InstanceAbilityNatives;
                // The script name GetUnitAbility maps to GetUnitAbilityById, while
                // GetUnitAbilityByIndex keeps its suffix.
                binder.BindNative<InstanceAbility.GetUnitAbilityByIdPrototype>(instanceAbility.GetUnitAbilityById, "Blz",
                    "GetUnitAbility", "(Hunit;I)Hability;");
                binder.BindNative<InstanceAbility.GetUnitAbilityByIndexPrototype>(instanceAbility.GetUnitAbilityByIndex,
                    "Blz", "GetUnitAbilityByIndex", "(Hunit;I)Hability;");
                binder.BindNative<InstanceAbility.GetAbilityIdPrototype>(instanceAbility.GetAbilityId, "Blz",
                    "GetAbilityId", "(Hability;)I");
                binder.BindNative<InstanceAbility.GetAbilityBooleanFieldPrototype>(instanceAbility.GetAbilityBooleanField,
                    "Blz", "GetAbilityBooleanField", "(Hability;Habilitybooleanfield;)B");
                binder.BindNative<InstanceAbility.SetAbilityBooleanFieldPrototype>(instanceAbility.SetAbilityBooleanField,
                    "Blz", "SetAbilityBooleanField", "(Hability;Habilitybooleanfield;B)B");
                binder.BindNative<InstanceAbility.GetAbilityIntegerFieldPrototype>(instanceAbility.GetAbilityIntegerField,
                    "Blz", "GetAbilityIntegerField", "(Hability;Habilityintegerfield;)I");
                binder.BindNative<InstanceAbility.SetAbilityIntegerFieldPrototype>(instanceAbility.SetAbilityIntegerField,
                    "Blz", "SetAbilityIntegerField", "(Hability;Habilityintegerfield;I)B");
                binder.BindNative<InstanceAbility.GetAbilityRealFieldPrototype>(instanceAbility.GetAbilityRealField,
                    "Blz", "GetAbilityRealField", "(Hability;Habilityrealfield;)R");
                binder.BindNative<InstanceAbility.SetAbilityRealFieldPrototype>(instanceAbility.SetAbilityRealField,
                    "Blz", "SetAbilityRealField", "(Hability;Habilityrealfield;R)B");
                binder.BindNative<InstanceAbility.GetAbilityStringFieldPrototype>(instanceAbility.GetAbilityStringField,
                    "Blz", "GetAbilityStringField", "(Hability;Habilitystringfield;)S");
                binder.BindNative<InstanceAbility.SetAbilityStringFieldPrototype>(instanceAbility.SetAbilityStringField,
                    "Blz", "SetAbilityStringField", "(Hability;Habilitystringfield;S)B");
                binder.BindNative<InstanceAbility.GetAbilityBooleanLevelFieldPrototype>(
                    instanceAbility.GetAbilityBooleanLevelField, "Blz", "GetAbilityBooleanLevelField",
                    "(Hability;Habilitybooleanlevelfield;I)B");
                // The Level variants put an integer level before the value:
                // "(Hability;Habilitybooleanlevelfield;IB)B" reads ability, field, level, boolean
                // value, returning a boolean.
                binder.BindNative<InstanceAbility.SetAbilityBooleanLevelFieldPrototype>(
                    instanceAbility.SetAbilityBooleanLevelField, "Blz", "SetAbilityBooleanLevelField",
                    "(Hability;Habilitybooleanlevelfield;IB)B");
                binder.BindNative<InstanceAbility.GetAbilityIntegerLevelFieldPrototype>(
                    instanceAbility.GetAbilityIntegerLevelField, "Blz", "GetAbilityIntegerLevelField",
                    "(Hability;Habilityintegerlevelfield;I)I");
                binder.BindNative<InstanceAbility.SetAbilityIntegerLevelFieldPrototype>(
                    instanceAbility.SetAbilityIntegerLevelField, "Blz", "SetAbilityIntegerLevelField",
                    "(Hability;Habilityintegerlevelfield;II)B");
                binder.BindNative<InstanceAbility.GetAbilityRealLevelFieldPrototype>(
                    instanceAbility.GetAbilityRealLevelField, "Blz", "GetAbilityRealLevelField",
                    "(Hability;Habilityreallevelfield;I)R");
                binder.BindNative<InstanceAbility.SetAbilityRealLevelFieldPrototype>(
                    instanceAbility.SetAbilityRealLevelField, "Blz", "SetAbilityRealLevelField",
                    "(Hability;Habilityreallevelfield;IR)B");
                binder.BindNative<InstanceAbility.GetAbilityStringLevelFieldPrototype>(
                    instanceAbility.GetAbilityStringLevelField, "Blz", "GetAbilityStringLevelField",
                    "(Hability;Habilitystringlevelfield;I)S");
                binder.BindNative<InstanceAbility.SetAbilityStringLevelFieldPrototype>(
                    instanceAbility.SetAbilityStringLevelField, "Blz", "SetAbilityStringLevelField",
                    "(Hability;Habilitystringlevelfield;IS)B");

                // The unit field natives mirror the ability ones without levels: unit handle,
                // field handle, and for setters the value.
                var instanceUnit = natives.InstanceUnitNatives;
                binder.BindNative<InstanceUnit.GetUnitBooleanFieldPrototype>(instanceUnit.GetUnitBooleanField, "Blz",
                    "GetUnitBooleanField", "(Hunit;Hunitbooleanfield;)B");
                binder.BindNative<InstanceUnit.SetUnitBooleanFieldPrototype>(instanceUnit.SetUnitBooleanField, "Blz",
                    "SetUnitBooleanField", "(Hunit;Hunitbooleanfield;B)B");
                binder.BindNative<InstanceUnit.GetUnitIntegerFieldPrototype>(instanceUnit.GetUnitIntegerField, "Blz",
                    "GetUnitIntegerField", "(Hunit;Hunitintegerfield;)I");
                binder.BindNative<InstanceUnit.SetUnitIntegerFieldPrototype>(instanceUnit.SetUnitIntegerField, "Blz",
                    "SetUnitIntegerField", "(Hunit;Hunitintegerfield;I)B");
                binder.BindNative<InstanceUnit.GetUnitRealFieldPrototype>(instanceUnit.GetUnitRealField, "Blz",
                    "GetUnitRealField", "(Hunit;Hunitrealfield;)R");
                binder.BindNative<InstanceUnit.SetUnitRealFieldPrototype>(instanceUnit.SetUnitRealField, "Blz",
                    "SetUnitRealField", "(Hunit;Hunitrealfield;R)B");
                binder.BindNative<InstanceUnit.GetUnitStringFieldPrototype>(instanceUnit.GetUnitStringField, "Blz",
                    "GetUnitStringField", "(Hunit;Hunitstringfield;)S");
                binder.BindNative<InstanceUnit.SetUnitStringFieldPrototype>(instanceUnit.SetUnitStringField, "Blz",
                    "SetUnitStringField", "(Hunit;Hunitstringfield;S)B");
                // The Blz weapon natives take (unit, field, index), the Ce ones (unit, index, field).
                binder.BindNative<InstanceUnit.BlzGetUnitWeaponBooleanFieldPrototype>(
                    (unit, field, index) => instanceUnit.GetUnitWeaponBooleanField(unit, index, field), "Blz",
                    "GetUnitWeaponBooleanField", "(Hunit;Hunitweaponbooleanfield;I)B");
                // Each setter lambda only moves the index; the value stays last in both argument
                // orders.
                binder.BindNative<InstanceUnit.BlzSetUnitWeaponBooleanFieldPrototype>(
                    (unit, field, index, value) => instanceUnit.SetUnitWeaponBooleanField(unit, index, field, value), "Blz",
                    "SetUnitWeaponBooleanField", "(Hunit;Hunitweaponbooleanfield;IB)B");
                binder.BindNative<InstanceUnit.BlzGetUnitWeaponIntegerFieldPrototype>(
                    (unit, field, index) => instanceUnit.GetUnitWeaponIntegerField(unit, index, field), "Blz",
                    "GetUnitWeaponIntegerField", "(Hunit;Hunitweaponintegerfield;I)I");
                binder.BindNative<InstanceUnit.BlzSetUnitWeaponIntegerFieldPrototype>(
                    (unit, field, index, value) => instanceUnit.SetUnitWeaponIntegerField(unit, index, field, value), "Blz",
                    "SetUnitWeaponIntegerField", "(Hunit;Hunitweaponintegerfield;II)B");
                binder.BindNative<InstanceUnit.BlzGetUnitWeaponRealFieldPrototype>(
                    (unit, field, index) => instanceUnit.GetUnitWeaponRealField(unit, index, field), "Blz",
                    "GetUnitWeaponRealField", "(Hunit;Hunitweaponrealfield;I)R");
                binder.BindNative<InstanceUnit.BlzSetUnitWeaponRealFieldPrototype>(
                    (unit, field, index, value) => instanceUnit.SetUnitWeaponRealField(unit, index, field, value), "Blz",
                    "SetUnitWeaponRealField", "(Hunit;Hunitweaponrealfield;IR)B");
                binder.BindNative<InstanceUnit.BlzGetUnitWeaponStringFieldPrototype>(
                    (unit, field, index) => instanceUnit.GetUnitWeaponStringField(unit, index, field), "Blz",
                    "GetUnitWeaponStringField", "(Hunit;Hunitweaponstringfield;I)S");
                binder.BindNative<InstanceUnit.BlzSetUnitWeaponStringFieldPrototype>(
                    (unit, field, index, value) => instanceUnit.SetUnitWeaponStringField(unit, index, field, value), "Blz",
                    "SetUnitWeaponStringField", "(Hunit;Hunitweaponstringfield;IS)B");

                // The damage natives take no unit or trigger. Getters return type handles, and
                // setters take one type handle and return a boolean.
                var damage = natives.DamageNatives;
                binder.BindNative<Damage.GetEventDamageTypePrototype>(damage.GetEventDamageType, "Blz",
                    "GetEventDamageType", "()Hdamagetype;");
                binder.BindNative<Damage.GetEventWeaponTypePrototype>(damage.GetEventWeaponType, "Blz",
                    "GetEventWeaponType", "()Hweapontype;");
                binder.BindNative<Damage.GetEventAttackTypePrototype>(damage.GetEventAttackType, "Blz",
                    "GetEventAttackType", "()Hattacktype;");
                binder.BindNative<Damage.GetEventIsAttackPrototype>(damage.GetEventIsAttack, "Blz",
                    "GetEventIsAttack", "()B");
                binder.BindNative<Damage.SetEventDamageTypePrototype>(damage.SetEventDamageType, "Blz",
                    "SetEventDamageType", "(Hdamagetype;)B");
                binder.BindNative<Damage.SetEventWeaponTypePrototype>(damage.SetEventWeaponType, "Blz",
                    "SetEventWeaponType", "(Hweapontype;)B");
                binder.BindNative<Damage.SetEventAttackTypePrototype>(damage.SetEventAttackType, "Blz",
                    "SetEventAttackType", "(Hattacktype;)B");
                // Prototypes.GetJassUnit is a shared shape for any argument-less native returning
                // a unit; GetMouseFocusUnit below uses it too.
                binder.BindNative<Prototypes.GetJassUnit>(damage.GetEventDamageTarget, "Blz",
                    "GetEventDamageTarget", "()Hunit;");
            }
            // Mouse, keyboard, sync
            binder.BindNative<Prototypes.GetJassUnit>(natives.MouseNatives.GetMouseHoveredUnit, "Blz", "GetMouseFocusUnit", "()Hunit;");
            // Width and height share Prototypes.GetJassInteger; IsLocalClientActive uses the
            // matching boolean shape.
            binder.BindNative<Prototypes.GetJassInteger>(natives.MouseNatives.GetLocalClientWidth, "Blz", "GetLocalClientWidth", "()I");
            binder.BindNative<Prototypes.GetJassInteger>(natives.MouseNatives.GetLocalClientHeight, "Blz", "GetLocalClientHeight", "()I");
            binder.BindNative<Prototypes.GetJassBoolean>(natives.MouseNatives.IsLocalClientActive, "Blz", "IsLocalClientActive", "()B");
            binder.BindNative<Mouse.SetMousePosPrototype>(natives.MouseNatives.SetMousePos, "Blz", "SetMousePos", "(II)V");
            // Unlike the other bindings, this goes to this class's own method, which layers key
            // filtering over the game's player key events.
            binder.BindNative<TriggerRegisterPlayerKeyEventPrototype>(TriggerRegisterPlayerKeyEvent, "Blz", "TriggerRegisterPlayerKeyEvent", "(Htrigger;Hplayer;Hoskeytype;IB)Hevent;");
            // The delegate returns an integer while the signature declares an oskeytype handle;
            // the key condition calls this same method and treats 0 as no key event.
            binder.BindNative<Prototypes.GetJassInteger>(natives.KeyboardNatives.GetTriggerPlayerKey, "Blz", "GetTriggerPlayerKey", "()Hoskeytype;");
            // The script name is the singular GetTriggerPlayerMetaKey, bound to the Ce method
            // GetTriggerPlayerMetaKeys.
            binder.BindNative<Prototypes.GetJassInteger>(natives.KeyboardNatives.GetTriggerPlayerMetaKeys, "Blz", "GetTriggerPlayerMetaKey", "()I");
            binder.BindNative<Prototypes.GetJassBoolean>(natives.KeyboardNatives.GetTriggerPlayerIsKeyDown, "Blz", "GetTriggerPlayerIsKeyDown", "()B");
            // Sync registration takes a trigger, a player, a string and a boolean; SendSyncData
            // takes two strings; the two getters return strings.
            binder.BindNative<Sync.TriggerRegisterPlayerSyncEventPrototype>(natives.SyncNatives.TriggerRegisterPlayerSyncEvent, "Blz", "TriggerRegisterPlayerSyncEvent", "(Htrigger;Hplayer;SB)Hevent;");
            binder.BindNative<Sync.SendSyncDataPrototype>(natives.SyncNatives.SendSyncData, "Blz", "SendSyncData", "(SS)B");
            binder.BindNative<Sync.GetTriggerSyncPrefixPrototype>(natives.SyncNatives.GetTriggerSyncPrefix, "Blz", "GetTriggerSyncPrefix", "()S");
            binder.BindNative<Sync.GetTriggerSyncDataPrototype>(natives.SyncNatives.GetTriggerSyncData, "Blz", "GetTriggerSyncData", "()S");
        };
    }

    /// <summary>
    /// Player id, key, meta keys and key state of each BlzTriggerRegisterPlayerKeyEvent, with the
    /// player event it shares, by trigger handle.
    /// </summary>
    private readonly Dictionary<nint, List<(int Player, int Key, int MetaKey, bool KeyDown, JassEvent Event)>> keyEventFilters = new();

    /// <summary>
    /// The attribute sets the calling convention of the unmanaged pointer made from this delegate.
    /// The parameters must follow the signature bound above: trigger, player, oskeytype key,
    /// integer meta keys and boolean key state, returning an event.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate JassEvent TriggerRegisterPlayerKeyEventPrototype(JassTrigger trigger, JassPlayer player, JassInteger key, JassInteger metaKey, JassBoolean keyDown);

    /// <summary>
    /// Registers the Ce key down or key up event for the player, once per trigger, player and key
    /// state. On its first registration the trigger gets one condition that lets a key event through
    /// only when player, key, meta keys and state match one of the trigger's registrations; its other
    /// events pass.
    /// </summary>
    private JassEvent TriggerRegisterPlayerKeyEvent(JassTrigger trigger, JassPlayer player, JassInteger key, JassInteger metaKey, JassBoolean keyDown)
    {
        // Keyed by the trigger's handle, so all key registrations on one trigger share one list
        // and one condition, however many keys are added.
        if (!keyEventFilters.TryGetValue(trigger.Handle, out var filters))
        {
            // The list is stored before the condition is built so the closure captures this same
            // list; entries added by later calls are seen by the condition.
            keyEventFilters[trigger.Handle] = filters = new();
            // The condition is added only on this first registration. managedCallbacks.Create
            // gives the game a callback for the lambda: a return of 1 lets the trigger's actions
            // run and 0 stops them.
            Native.TriggerAddCondition(trigger, Native.Condition(managedCallbacks.Create(() =>
            {
                var keyboard = natives.KeyboardNatives;
                // The condition runs for every event of the trigger, not only key events, which is
                // why the key is read first.
                int pressed = keyboard.GetTriggerPlayerKey();

                // Key 0: no key event is being dispatched.
                if (pressed == 0)
                    return 1;

                // The current event as player id, key, meta keys and key state, in the same order
                // as the stored entries so they compare field by field; the casts unwrap the
                // script values to int and bool.
                var filter = (Native.GetPlayerId(Native.GetTriggerPlayer()), pressed, (int)keyboard.GetTriggerPlayerMetaKeys(), (bool)keyboard.GetTriggerPlayerIsKeyDown());
                // The stored Event is left out of the comparison. Example: the trigger holds (0,
                // 65, 0, true). A key down of key 65 by player 0 with meta keys 2 gives (0, 65, 2,
                // true), no entry matches, and the condition returns 0; with meta keys 0 it
                // returns 1.
                return filters.Exists(f => (f.Player, f.Key, f.MetaKey, f.KeyDown) == filter) ? 1 : 0;
            })));
        }

        // The player id is stored rather than the handle, so it compares directly with GetPlayerId
        // of the triggering player in the condition.
        var playerId = Native.GetPlayerId(player);
        // Only player and key state are matched, so another key for the same player and state
        // reuses the player event already registered; the condition does the per-key filtering.
        var @event = filters.Find(f => f.Player == playerId && f.KeyDown == keyDown).Event;
        // No earlier registration matched, so a new player event is registered: key down or key
        // up, chosen by keyDown.
        if (@event == JassEvent.None)
            @event = Native.TriggerRegisterPlayerEvent(trigger, player, keyDown ? Keyboard.EVENT_PLAYER_KEY_DOWN : Keyboard.EVENT_PLAYER_KEY_UP);
        // Every call adds its own entry, even when the event is reused; an identical repeat adds
        // an equal entry, which Exists treats the same.
        filters.Add((playerId, key, metaKey, keyDown, @event));
        // Calls that differ only in key or meta keys return the same event handle.
        return @event;
    }
}
