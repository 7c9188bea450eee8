/*
 * Registers a set of natives in the EX namespace whose bodies do no game work. Each one writes a
 * debug log line with its own name and hands back a fixed result. Getters give 0, a zero real or a
 * zero pointer, setters that return a boolean give false, and the rest return nothing. The
 * delegates at the end fix the cdecl shape each native is called with, so every method's parameter
 * list must keep matching its delegate and its signature string.
 */
using System;
using System.Runtime.InteropServices;
using BRASANIA.Warcraft3;
using BRASANIA.Warcraft3.Jass.Primitives;

namespace BRASANIA.Natives;

internal class YDNatives
{
    /// <summary>
    /// Registration happens only when the manager raises BindNatives, and the constructor itself
    /// binds nothing. Each binding pairs a method with a delegate of the same shape.
    /// </summary>
    public unsafe YDNatives(INativeManager nativeManager)
    {
        nativeManager.BindNatives += binder =>
        {
            binder.BindNative(new GetUnitAbilityPrototype(GetUnitAbility), "EX", "GetUnitAbility",
                "(Hunit;I)Hability;");
            binder.BindNative(new GetUnitAbilityByIndexPrototype(GetUnitAbilityByIndex), "EX", "GetUnitAbilityByIndex",
                "(Hunit;I)Hability;");
            binder.BindNative(new GetAbilityIdPrototype(GetAbilityId), "EX", "GetAbilityId", "(Hability;)I");
            // A real argument, as in (Hability;IR)B, arrives as a float pointer, while a real
            // result is returned as JassRealRet.
            binder.BindNative(new GetAbilityStatePrototype(GetAbilityState), "EX", "GetAbilityState",
                "(Hability;I)R");
            binder.BindNative(new SetAbilityStatePrototype(SetAbilityState), "EX", "SetAbilityState",
                "(Hability;IR)B");
            binder.BindNative(new GetAbilityDataRealPrototype(GetAbilityDataReal), "EX", "GetAbilityDataReal",
                "(Hability;II)R");
            binder.BindNative(new SetAbilityDataRealPrototype(SetAbilityDataReal), "EX", "SetAbilityDataReal",
                "(Hability;IIR)B");
            binder.BindNative(new GetAbilityDataIntegerPrototype(GetAbilityDataInteger), "EX",
                "GetAbilityDataInteger", "(Hability;II)I");
            binder.BindNative(new SetAbilityDataIntegerPrototype(SetAbilityDataInteger), "EX",
                "SetAbilityDataInteger", "(Hability;III)B");
            // String results are returned as nint, and string arguments also arrive as nint.
            binder.BindNative(new GetAbilityDataStringPrototype(GetAbilityDataString), "EX",
                "GetAbilityDataString", "(Hability;II)S");
            binder.BindNative(new SetAbilityDataStringPrototype(SetAbilityDataString), "EX",
                "SetAbilityDataString", "(Hability;IIS)B");
            binder.BindNative(new SetAbilityAEmeDataAPrototype(SetAbilityAEmeDataA), "EX", "SetAbilityAEmeDataA",
                "(Hability;I)B");
            // The item data natives take an item type code as an integer rather than an item
            // handle.
            binder.BindNative(new GetItemDataStringPrototype(GetItemDataString), "EX", "GetItemDataString", "(II)S");
            binder.BindNative(new SetItemDataStringPrototype(SetItemDataString), "EX", "SetItemDataString", "(IIS)B");
            // These EX damage natives are separate methods from the Ce ones in Damage and leave
            // its event stack untouched.
            binder.BindNative(new GetEventDamageDataPrototype(GetEventDamageData), "EX", "GetEventDamageData",
                "(I)I");
            binder.BindNative(new SetEventDamagePrototype(SetEventDamage), "EX", "SetEventDamage", "(R)B");
            // The effect natives take the effect handle as an int. The setters and matrix calls
            // declare V, so nothing goes back to the script.
            binder.BindNative(new GetEffectXPrototype(GetEffectX), "EX", "GetEffectX", "(Heffect;)R");
            binder.BindNative(new GetEffectYPrototype(GetEffectY), "EX", "GetEffectY", "(Heffect;)R");
            binder.BindNative(new GetEffectZPrototype(GetEffectZ), "EX", "GetEffectZ", "(Heffect;)R");
            binder.BindNative(new SetEffectXYPrototype(SetEffectXY), "EX", "SetEffectXY", "(Heffect;RR)V");
            binder.BindNative(new SetEffectZPrototype(SetEffectZ), "EX", "SetEffectZ", "(Heffect;R)V");
            binder.BindNative(new GetEffectSizePrototype(GetEffectSize), "EX", "GetEffectSize", "(Heffect;)R");
            binder.BindNative(new SetEffectSizePrototype(SetEffectSize), "EX", "SetEffectSize", "(Heffect;R)V");
            binder.BindNative(new EffectMatRotateXPrototype(EffectMatRotateX), "EX", "EffectMatRotateX",
                "(Heffect;R)V");
            binder.BindNative(new EffectMatRotateYPrototype(EffectMatRotateY), "EX", "EffectMatRotateY",
                "(Heffect;R)V");
            binder.BindNative(new EffectMatRotateZPrototype(EffectMatRotateZ), "EX", "EffectMatRotateZ",
                "(Heffect;R)V");
            binder.BindNative(new EffectMatScalePrototype(EffectMatScale), "EX", "EffectMatScale", "(Heffect;RRR)V");
            binder.BindNative(new EffectMatResetPrototype(EffectMatReset), "EX", "EffectMatReset", "(Heffect;)V");
            binder.BindNative(new SetEffectSpeedPrototype(SetEffectSpeed), "EX", "SetEffectSpeed", "(Heffect;R)V");
            // The leading B makes the boolean the first argument, received as the int enable
            // before the unit handle u.
            binder.BindNative(new SetUnitCollisionTypePrototype(SetUnitCollisionType), "EX", "SetUnitCollisionType",
                "(BHunit;I)V");
            binder.BindNative(new SetUnitMoveTypePrototype(SetUnitMoveType), "EX", "SetUnitMoveType", "(Hunit;I)V");
            binder.BindNative(new SetUnitFacingPrototype(SetUnitFacing), "EX", "SetUnitFacing", "(Hunit;R)V");
            // PauseUnit's boolean flag likewise arrives as an int.
            binder.BindNative(new PauseUnitPrototype(PauseUnit), "EX", "PauseUnit", "(Hunit;B)V");
        };
    }

    private int GetUnitAbility(int u, int abilcode)
    {
        // Logs at Debug level, unlike the Warning used by INativeBinder.BindPlaceholder, and gives
        // the script 0 as the ability handle.
        Serilog.Log.Debug("GetUnitAbility: Not implemented...");
        return 0;
    }
    
    private int GetUnitAbilityByIndex(int u, int index)
    {
        // Returns 0 for every index, including out-of-range ones.
        Serilog.Log.Debug("GetUnitAbilityByIndex: Not implemented...");
        return 0;
    }
    
    private int GetAbilityId(int abil)
    {
        // Gives 0 as the ability id whatever handle is passed.
        Serilog.Log.Debug("GetAbilityId: Not implemented...");
        return 0;
    }
    
    private JassRealRet GetAbilityState(int abil, int state_type)
    {
        // The cast wraps a zero real in the type the delegate returns.
        Serilog.Log.Debug("GetAbilityState: Not implemented...");
        return (JassRealRet) 0;
    }
    
    private unsafe bool SetAbilityState(int abil, int state_type, float* value)
    {
        // The value pointer is never read, and false tells the script nothing was set.
        Serilog.Log.Debug("SetAbilityState: Not implemented...");
        return false;
    }
    
    private JassRealRet GetAbilityDataReal(int abil, int level, int data_type)
    {
        // Returns a zero real for any level and data type.
        Serilog.Log.Debug("GetAbilityDataReal: Not implemented...");
        return (JassRealRet) 0;
    }
    
    private unsafe bool SetAbilityDataReal(int abil, int level, int data_type, float* value)
    {
        // The value pointer is never read, and the result is false for every input.
        Serilog.Log.Debug("SetAbilityDataReal: Not implemented...");
        return false;
    }
    
    private int GetAbilityDataInteger(int abil, int level, int data_type)
    {
        // Returns 0 for any level and data type.
        Serilog.Log.Debug("GetAbilityDataInteger: Not implemented...");
        return 0;
    }
    
    private bool SetAbilityDataInteger(int abil, int level, int data_type, int value)
    {
        // Returns false for every input, with value unread.
        Serilog.Log.Debug("SetAbilityDataInteger: Not implemented...");
        return false;
    }
    
    private nint GetAbilityDataString(int abil, int level, int data_type)
    {
        // Returns IntPtr.Zero as the string result rather than a pointer to any text.
        Serilog.Log.Debug("GetAbilityDataString: Not implemented...");
        return IntPtr.Zero;
    }
    
    private bool SetAbilityDataString(int abil, int level, int data_type, nint value)
    {
        // The string pointer in value is never read.
        Serilog.Log.Debug("SetAbilityDataString: Not implemented...");
        return false;
    }
    
    private bool SetAbilityAEmeDataA(int abil, int unitid)
    {
        // Neither argument is read, and the script receives false.
        Serilog.Log.Debug("SetAbilityAEmeDataA: Not implemented...");
        return false;
    }
    
    private nint GetItemDataString(int itemcode, int data_type)
    {
        // Returns IntPtr.Zero for any item code and data type.
        Serilog.Log.Debug("GetItemDataString: Not implemented...");
        return IntPtr.Zero;
    }
    
    private bool SetItemDataString(int itemcode, int data_type, nint value)
    {
        // Returns false without reading the string pointer.
        Serilog.Log.Debug("SetItemDataString: Not implemented...");
        return false;
    }
    
    private int GetEventDamageData(int edd_type)
    {
        // Gives 0 for every edd_type.
        Serilog.Log.Debug("GetEventDamageData: Not implemented...");
        return 0;
    }
    
    private unsafe bool SetEventDamage(float* amount)
    {
        // Returns false without reading amount, so the current damage is left as it is.
        Serilog.Log.Debug("SetEventDamage: Not implemented...");
        return false;
    }
    
    private JassRealRet GetEffectX(int e)
    {
        // Each effect getter returns zero for any handle, including 0.
        Serilog.Log.Debug("GetEffectX: Not implemented...");
        return (JassRealRet)0;
    }
    
    private JassRealRet GetEffectY(int e)
    {
        Serilog.Log.Debug("GetEffectY: Not implemented...");
        return (JassRealRet)0;
    }
    
    private JassRealRet GetEffectZ(int e)
    {
        Serilog.Log.Debug("GetEffectZ: Not implemented...");
        return (JassRealRet)0;
    }
    
    private unsafe void SetEffectXY(int e, float* x, float* y)
    {
        // Neither coordinate pointer is read, and the method returns nothing, matching the V in
        // its signature.
        Serilog.Log.Debug("SetEffectXY: Not implemented...");
    }
    
    private unsafe void SetEffectZ(int e, float* z)
    {
        Serilog.Log.Debug("SetEffectZ: Not implemented...");
    }
    
    private JassRealRet GetEffectSize(int e)
    {
        // Returns a zero real as the size for any effect.
        Serilog.Log.Debug("GetEffectSize: Not implemented...");
        return (JassRealRet)0;
    }
    
    private unsafe void SetEffectSize(int e, float* size)
    {
        Serilog.Log.Debug("SetEffectSize: Not implemented...");
    }
    
    /// <summary>
    /// The three rotation methods share this shape: the angle pointer is not read and the effect is
    /// left unchanged.
    /// </summary>
    private unsafe void EffectMatRotateX(int e, float* angle)
    {
        Serilog.Log.Debug("EffectMatRotateX: Not implemented...");
    }
    
    private unsafe void EffectMatRotateY(int e, float* angle)
    {
        Serilog.Log.Debug("EffectMatRotateY: Not implemented...");
    }
    
    private unsafe void EffectMatRotateZ(int e, float* angle)
    {
        Serilog.Log.Debug("EffectMatRotateZ: Not implemented...");
    }
    
    private unsafe void EffectMatScale(int e, float* x, float* y, float* z)
    {
        // None of the three scale pointers is read.
        Serilog.Log.Debug("EffectMatScale: Not implemented...");
    }
    
    private void EffectMatReset(int e)
    {
        // Takes only the handle and does nothing beyond logging.
        Serilog.Log.Debug("EffectMatReset: Not implemented...");
    }
    
    private unsafe void SetEffectSpeed(int e, float* speed)
    {
        // The speed pointer is not read.
        Serilog.Log.Debug("SetEffectSpeed: Not implemented...");
    }
    
    private void SetUnitCollisionType(int enable, int u, int t)
    {
        // enable, u and t are all ignored.
        Serilog.Log.Debug("SetUnitCollisionType: Not implemented...");
    }
    
    private void SetUnitMoveType(int u, int t)
    {
        Serilog.Log.Debug("SetUnitMoveType: Not implemented...");
    }
    
    private unsafe void SetUnitFacing(int u, float* angle)
    {
        // The angle pointer is not read, and the unit is left as it is.
        Serilog.Log.Debug("SetUnitFacing: Not implemented...");
    }
    
    private void PauseUnit(int u, int flag)
    {
        // Neither the unit handle nor the flag is read.
        Serilog.Log.Debug("PauseUnit: Not implemented...");
    }
    
    /// <summary>
    /// Each delegate is marked cdecl and mirrors the method bound with it. int carries handles and
    /// integers, float* carries reals passed in, nint carries strings, and JassRealRet carries
    /// reals returned.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int GetUnitAbilityPrototype(int u, int abilcode);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int GetUnitAbilityByIndexPrototype(int u, int index);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int GetAbilityIdPrototype(int abil);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate JassRealRet GetAbilityStatePrototype(int abil, int state_type);
    
    /// <summary>
    /// The delegate is declared unsafe because it carries a float pointer.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate bool SetAbilityStatePrototype(int abil, int state_type, float* value);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate JassRealRet GetAbilityDataRealPrototype(int abil, int level, int data_type);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate bool SetAbilityDataRealPrototype(int abil, int level, int data_type, float* value);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int GetAbilityDataIntegerPrototype(int abil, int level, int data_type);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate bool SetAbilityDataIntegerPrototype(int abil, int level, int data_type, int value);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate nint GetAbilityDataStringPrototype(int abil, int level, int data_type);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate bool SetAbilityDataStringPrototype(int abil, int level, int data_type, nint value);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate bool SetAbilityAEmeDataAPrototype(int abil, int unitid);
    
    /// <summary>
    /// Takes two integers with no handle, matching the (II)S signature.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate nint GetItemDataStringPrototype(int itemcode, int data_type);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate bool SetItemDataStringPrototype(int itemcode, int data_type, nint value);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int GetEventDamageDataPrototype(int edd_type);
    
    /// <summary>
    /// Shares its name with the delegate in Damage but is a separate private type with a float
    /// pointer argument.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate bool SetEventDamagePrototype(float* amount);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate JassRealRet GetEffectXPrototype(int e);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate JassRealRet GetEffectYPrototype(int e);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate JassRealRet GetEffectZPrototype(int e);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void SetEffectXYPrototype(int e, float* x, float* y);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void SetEffectZPrototype(int e, float* z);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate JassRealRet GetEffectSizePrototype(int e);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void SetEffectSizePrototype(int e, float* size);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void EffectMatRotateXPrototype(int e, float* angle);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void EffectMatRotateYPrototype(int e, float* angle);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void EffectMatRotateZPrototype(int e, float* angle);
    
    /// <summary>
    /// The three scale factors arrive as three separate float pointers, in x, y, z order.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void EffectMatScalePrototype(int e, float* x, float* y, float* z);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void EffectMatResetPrototype(int e);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void SetEffectSpeedPrototype(int e, float* speed);
    
    /// <summary>
    /// Parameter order follows the signature (BHunit;I)V: the boolean first, then the unit, then
    /// the integer.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void SetUnitCollisionTypePrototype(int enable, int u, int t);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void SetUnitMoveTypePrototype(int u, int t);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void SetUnitFacingPrototype(int u, float* angle);
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void PauseUnitPrototype(int u, int flag);
}
