/// <summary>
/// Presents an encoder as named safety control and status signals by delegating to one owned
/// instance of SF_oS_PROFILE_BasicStatCtrl. Each cycle, the cyclic method copies Activate, the axis
/// ID and five control inputs into that instance with fixed profile, control and status IDs. It
/// then runs the instance and copies its Ready, status bits, Error and DiagCode back out under
/// encoder-specific names. __coldstart resets every input and output and then cold-starts the inner
/// instance, so it should run before the first cycle.
/// </summary>
public class SF_oS_MOTION_EncoderBasic
{
    [__Field(FieldType.VarInput, 0, 0, 0, false)]  
    public bool Activate;
    [__Field(FieldType.VarInput, 0, 0, 0, false)]  
    public bool S_Control_Homing;
    [__Field(FieldType.VarInput, 0, 0, 0, false)]  
    public bool S_Control_RefSwitch;
    [__Field(FieldType.VarInput, 0, 0, 0, false)]  
    public bool S_Control_SLP;
    [__Field(FieldType.VarInput, 0, 0, 0, false)]  
    public bool S_Control_Vendor01;
    [__Field(FieldType.VarInput, 0, 0, 0, false)]  
    public bool S_Control_Vendor02;
    [__Field(FieldType.VarInput, 0, 0, 0, false)]  
    public short S_AxisID;
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]  
    public bool Ready;
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]  
    public bool S_Status_EncStatus;
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]  
    public bool S_Status_Homing;
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]  
    public bool S_Status_ReqHomingOk;
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]  
    public bool S_Status_SLP;
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]  
    public bool S_Status_SMP;
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]  
    public bool S_Status_Vendor01;
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]  
    public bool S_Status_Vendor02;
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]  
    public bool Error;
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]  
    public ushort DiagCode;
    [__Field(FieldType.Var, 0, 0, 0, false)]  
    public int FirstCall;
    /// <summary>
    /// Holds all state between cycles; this class keeps none of its own beyond the copied inputs
    /// and outputs.
    /// </summary>
    [__Field(FieldType.FbInstance, 500, 191, 0, false)]  
    public SF_oS_PROFILE_BasicStatCtrl SF_oS_PROFILE_BasicStatC_1;
    [__Field(FieldType.ConstVar, 0, 0, 0, false)]  
    public static bool __CONST_BOOL_0;
    [__Field(FieldType.ConstVar, 0, 0, 0, false)]  
    public static int __CONST_DINT_0;
    [__Field(FieldType.ConstVar, 0, 0, 0, false)]  
    public static bool __CONST_SAFEBOOL_0;
    [__Field(FieldType.ConstVar, 1, 0, 0, false)]  
    public static byte __CONST_SAFEBYTE_1;
    [__Field(FieldType.ConstVar, 6, 0, 0, false)]  
    public static byte __CONST_SAFEBYTE_6;
    [__Field(FieldType.ConstVar, 7, 0, 0, false)]  
    public static byte __CONST_SAFEBYTE_7;
    [__Field(FieldType.ConstVar, -1, 0, 0, false)]  
    public static short __CONST_SAFEINT_NEG1;
    [__Field(FieldType.ConstVar, 0, 0, 0, false)]  
    public static ushort __CONST_WORD_0;
    /// <summary>
    /// Resets this block's fields first and the inner instance last, so both start from their
    /// initial values together.
    /// </summary>
    public void __coldstart()
    {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        FirstCall = __CONST_DINT_0;
        Ready = __CONST_BOOL_0;
        // The axis ID starts at the SAFEINT_NEG1 constant rather than the zero used for the other
        // fields, until the caller assigns a real axis.
        S_AxisID = __CONST_SAFEINT_NEG1;
        S_Control_Homing = __CONST_SAFEBOOL_0;
        S_Control_RefSwitch = __CONST_SAFEBOOL_0;
        S_Control_SLP = __CONST_SAFEBOOL_0;
        S_Control_Vendor01 = __CONST_SAFEBOOL_0;
        S_Control_Vendor02 = __CONST_SAFEBOOL_0;
        S_Status_EncStatus = __CONST_SAFEBOOL_0;
        S_Status_Homing = __CONST_SAFEBOOL_0;
        S_Status_ReqHomingOk = __CONST_SAFEBOOL_0;
        S_Status_SLP = __CONST_SAFEBOOL_0;
        S_Status_SMP = __CONST_SAFEBOOL_0;
        S_Status_Vendor01 = __CONST_SAFEBOOL_0;
        S_Status_Vendor02 = __CONST_SAFEBOOL_0;
        SF_oS_PROFILE_BasicStatC_1.__coldstart();
    }
    /// <summary>
    /// Must write inputs, call the inner block, then read outputs in that order; reading before the
    /// call would return the previous cycle's results.
    /// </summary>
    public void __SF_oS_MOTION_EncoderBasic()
    {
        SF_oS_PROFILE_BasicStatC_1.Activate = Activate;
        // Profile, control and status IDs come from constants and never change between cycles;
        // only the instance ID varies.
        SF_oS_PROFILE_BasicStatC_1.S_ProfileID = __CONST_SAFEBYTE_1;
        SF_oS_PROFILE_BasicStatC_1.S_InstanceID = S_AxisID;
        SF_oS_PROFILE_BasicStatC_1.S_ControlID = __CONST_SAFEBYTE_6;
        SF_oS_PROFILE_BasicStatC_1.S_StatusID = __CONST_SAFEBYTE_7;
        // Only control bits 1, 2, 3, 6 and 7 are driven here; bits 4 and 5 keep whatever the inner
        // instance already holds.
        SF_oS_PROFILE_BasicStatC_1.S_Control_Bit1 = S_Control_Homing;
        SF_oS_PROFILE_BasicStatC_1.S_Control_Bit2 = S_Control_RefSwitch;
        SF_oS_PROFILE_BasicStatC_1.S_Control_Bit3 = S_Control_SLP;
        SF_oS_PROFILE_BasicStatC_1.S_Control_Bit6 = S_Control_Vendor01;
        SF_oS_PROFILE_BasicStatC_1.S_Control_Bit7 = S_Control_Vendor02;
        SF_oS_PROFILE_BasicStatC_1.__SF_oS_PROFILE_BasicStatCtrl();
        Ready = SF_oS_PROFILE_BasicStatC_1.Ready;
        // Status bits 0 to 4, 6 and 7 are copied out; bit 5 is not read.
        S_Status_EncStatus = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit0;
        S_Status_Homing = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit1;
        S_Status_ReqHomingOk = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit2;
        S_Status_SLP = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit3;
        S_Status_SMP = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit4;
        S_Status_Vendor01 = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit6;
        S_Status_Vendor02 = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit7;
        // Error and DiagCode pass straight through, so diagnosis rests entirely on the inner
        // block's codes.
        Error = SF_oS_PROFILE_BasicStatC_1.Error;
        DiagCode = SF_oS_PROFILE_BasicStatC_1.DiagCode;
    }
  
}
