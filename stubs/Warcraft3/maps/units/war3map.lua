-- Demo map of units, abilities and damage: a widget's model and texture, unit fields, an ability's
-- level field on one unit of two, and a damage event that changes the amount. The game's own lines
-- start with [game].

local function show(label, value)
    print("[units] " .. label .. " = " .. tostring(value))
end

function main()
    local footman = CreateUnit(Player(0), FourCC("hfoo"), 0.0, 0.0, 0.0)
    local grunt = CreateUnit(Player(1), FourCC("ogru"), 64.0, 0.0, 180.0)

    -- A unit's model and texture: the game records them on the unit's sprite.
    CeSetUnitModel(footman, "units\\human\\Footman\\Footman.mdl")
    CeSetUnitTexture(footman, "Textures\\Skin", 0)

    -- Unit fields: set, then read back.
    local level = ConvertUnitIntegerField(FourCC("ulev"))
    local regeneration = ConvertUnitRealField(FourCC("uhpr"))
    local name = ConvertUnitStringField(FourCC("unam"))
    show("BlzGetUnitStringField(footman, unam) before", BlzGetUnitStringField(footman, name))
    show("BlzSetUnitIntegerField(footman, ulev, 3)", BlzSetUnitIntegerField(footman, level, 3))
    show("BlzSetUnitRealField(footman, uhpr, 0.25)", BlzSetUnitRealField(footman, regeneration, 0.25))
    show("BlzSetUnitStringField(footman, unam, \"Captain\")", BlzSetUnitStringField(footman, name, "Captain"))
    show("BlzGetUnitIntegerField(footman, ulev)", BlzGetUnitIntegerField(footman, level))
    show("BlzGetUnitRealField(footman, uhpr)", BlzGetUnitRealField(footman, regeneration))
    show("BlzGetUnitStringField(footman, unam)", BlzGetUnitStringField(footman, name))
    show("GetUnitName(footman), the game's own", GetUnitName(footman))

    -- An ability level field on one unit: the other unit's ability of the same type keeps its value.
    UnitAddAbility(footman, FourCC("AHbz"))
    UnitAddAbility(grunt, FourCC("AHbz"))
    local mine = BlzGetUnitAbility(footman, FourCC("AHbz"))
    local theirs = BlzGetUnitAbility(grunt, FourCC("AHbz"))
    local waves = ConvertAbilityIntegerLevelField(FourCC("Hbz1"))
    show("BlzSetAbilityIntegerLevelField(footman's AHbz, Hbz1, 0, 7)", BlzSetAbilityIntegerLevelField(mine, waves, 0, 7))
    show("BlzGetAbilityIntegerLevelField(footman's AHbz, Hbz1, 0)", BlzGetAbilityIntegerLevelField(mine, waves, 0))
    show("BlzGetAbilityIntegerLevelField(grunt's AHbz, Hbz1, 0)", BlzGetAbilityIntegerLevelField(theirs, waves, 0))

    -- Damage: the grunt's owner hears that the grunt is damaged, reads the damage and halves it.
    local damaged = CreateTrigger()
    TriggerRegisterPlayerUnitEvent(damaged, Player(1), ConvertPlayerUnitEvent(308), nil)
    TriggerAddAction(damaged, function()
        show("in the damage event: GetEventDamageSource() == footman", GetEventDamageSource() == footman)
        show("in the damage event: BlzGetEventDamageTarget() == grunt", BlzGetEventDamageTarget() == grunt)
        show("in the damage event: GetEventDamage()", GetEventDamage())
        show("in the damage event: BlzGetEventAttackType()", BlzGetEventAttackType())
        show("in the damage event: BlzGetEventDamageType()", BlzGetEventDamageType())
        show("in the damage event: BlzGetEventWeaponType()", BlzGetEventWeaponType())
        show("in the damage event: BlzGetEventIsAttack()", BlzGetEventIsAttack())
        BlzSetEventDamage(GetEventDamage() / 2)
        show("in the damage event: GetEventDamage() after BlzSetEventDamage(half)", GetEventDamage())
    end)
    UnitDamageTarget(footman, grunt, 30.0, true, false, ConvertAttackType(1), ConvertDamageType(4), ConvertWeaponType(5))
    show("GetWidgetLife(grunt) after 30 damage, halved", GetWidgetLife(grunt))
end
