/// <summary>
/// Generic exchange with one safe device object: writes the control bits as one control byte and
/// reads one status byte back as status bits, addressed by profile, instance and object IDs.
/// </summary>
public class SF_oS_PROFILE_BasicStatCtrl
{
    /// <summary>
    /// When false, the cycle touches no device object: Ready stays false and every status bit comes
    /// out false, since the status byte stays 0.
    /// </summary>
    [__Field(FieldType.VarInput, 0, 0, 0, false)]
    public bool Activate;
    /// <summary>
    /// Profile, instance and object IDs together form the SafeIO key; S_ControlID and S_StatusID
    /// pick two objects under the same profile and instance.
    /// </summary>
    [__Field(FieldType.VarInput, 0, 0, 0, false)]
    public byte S_ProfileID;
    [__Field(FieldType.VarInput, 0, 0, 0, false)]
    public short S_InstanceID;
    [__Field(FieldType.VarInput, 0, 0, 0, false)]
    public byte S_ControlID;
    [__Field(FieldType.VarInput, 0, 0, 0, false)]
    public byte S_StatusID;
    /// <summary>
    /// Control bit n becomes bit n of the control byte, so Bit0 is 0x01 and Bit7 is 0x80.
    /// </summary>
    [__Field(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_Bit0;
    [__Field(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_Bit1;
    [__Field(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_Bit2;
    [__Field(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_Bit3;
    [__Field(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_Bit4;
    [__Field(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_Bit5;
    [__Field(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_Bit6;
    [__Field(FieldType.VarInput, 0, 0, 0, false)]
    public bool S_Control_Bit7;
    /// <summary>
    /// Ready copies Activate each cycle, even when no device answers.
    /// </summary>
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]
    public bool Ready;
    /// <summary>
    /// Status bit n is bit n of the status byte read this cycle, and false when inactive or when no
    /// device answers.
    /// </summary>
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_Bit0;
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_Bit1;
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_Bit2;
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_Bit3;
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_Bit4;
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_Bit5;
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_Bit6;
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]
    public bool S_Status_Bit7;
    /// <summary>
    /// Error is set only when active and no status object exists. DiagCode is then 49153 (0xC001),
    /// 32768 (0x8000) after a good exchange, and 0 when inactive.
    /// </summary>
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]
    public bool Error;
    [__Field(FieldType.VarOutput, 0, 0, 0, false)]
    public ushort DiagCode;
    /// <summary>
    /// Static, so shared by every instance; Runtime.Load sets each from its attribute Value, and
    /// those named 0 hold 0 or false either way.
    /// </summary>
    [__Field(FieldType.ConstVar, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;
    [__Field(FieldType.ConstVar, 0, 0, 0, false)]
    public static bool __CONST_SAFEBOOL_0;
    [__Field(FieldType.ConstVar, 0, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_0;
    [__Field(FieldType.ConstVar, 0, 0, 0, false)]
    public static short __CONST_SAFEINT_0;
    [__Field(FieldType.ConstVar, 0, 0, 0, false)]
    public static ushort __CONST_WORD_0;
    /// <summary>
    /// Only Runtime.Load gives this and the next constant their nonzero values.
    /// </summary>
    [__Field(FieldType.ConstVar, 32768, 0, 0, false)]
    public static ushort __CONST_WORD_32768;
    [__Field(FieldType.ConstVar, 49153, 0, 0, false)]
    public static ushort __CONST_WORD_49153;
    /// <summary>
    /// Resets every input and output to zero or false, so the block starts inactive with all-zero
    /// addresses; the constants are left to the loader.
    /// </summary>
    public void __coldstart()
    {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        Ready = __CONST_BOOL_0;
        S_ProfileID = __CONST_SAFEBYTE_0;
        S_InstanceID = __CONST_SAFEINT_0;
        S_ControlID = __CONST_SAFEBYTE_0;
        S_StatusID = __CONST_SAFEBYTE_0;
        S_Control_Bit0 = __CONST_SAFEBOOL_0;
        S_Control_Bit1 = __CONST_SAFEBOOL_0;
        S_Control_Bit2 = __CONST_SAFEBOOL_0;
        S_Control_Bit3 = __CONST_SAFEBOOL_0;
        S_Control_Bit4 = __CONST_SAFEBOOL_0;
        S_Control_Bit5 = __CONST_SAFEBOOL_0;
        S_Control_Bit6 = __CONST_SAFEBOOL_0;
        S_Control_Bit7 = __CONST_SAFEBOOL_0;
        S_Status_Bit0 = __CONST_SAFEBOOL_0;
        S_Status_Bit1 = __CONST_SAFEBOOL_0;
        S_Status_Bit2 = __CONST_SAFEBOOL_0;
        S_Status_Bit3 = __CONST_SAFEBOOL_0;
        S_Status_Bit4 = __CONST_SAFEBOOL_0;
        S_Status_Bit5 = __CONST_SAFEBOOL_0;
        S_Status_Bit6 = __CONST_SAFEBOOL_0;
        S_Status_Bit7 = __CONST_SAFEBOOL_0;
    }
    public void __SF_oS_PROFILE_BasicStatCtrl()
    {
        // Starting at 0 makes the inactive and missing-device cases decode to all-false status
        // bits; TryGetValue also leaves 0 when the key is absent.
        byte status = 0;
        Ready = Activate;
        Error = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        if (Activate)
        {
            // Status is read first, and the control byte is written only if the status object
            // exists, so a missing device gets no control object created.
            if (SafeIO.Objects.TryGetValue((S_ProfileID, S_InstanceID, S_StatusID), out status))
            {
                bool[] bits = { S_Control_Bit0, S_Control_Bit1, S_Control_Bit2, S_Control_Bit3,
                    S_Control_Bit4, S_Control_Bit5, S_Control_Bit6, S_Control_Bit7 };
                byte control = 0;
                // Example: Bit1 and Bit7 set give 0x02 | 0x80 = 0x82 (130).
                for (int bit = 0; bit < 8; bit++)
                    control |= (byte)(bits[bit] ? 1 << bit : 0);
                SafeIO.Objects[(S_ProfileID, S_InstanceID, S_ControlID)] = control;
                DiagCode = __CONST_WORD_32768;
            }
            else
            {
                // No device answers at this address: every status bit stays in the safe state.
                Error = true;
                DiagCode = __CONST_WORD_49153;
            }
        }
        // Decoding runs on every path; for example, status 0xA5 sets Bit0, Bit2, Bit5 and Bit7.
        S_Status_Bit0 = (status & 0x01) != 0;
        S_Status_Bit1 = (status & 0x02) != 0;
        S_Status_Bit2 = (status & 0x04) != 0;
        S_Status_Bit3 = (status & 0x08) != 0;
        S_Status_Bit4 = (status & 0x10) != 0;
        S_Status_Bit5 = (status & 0x20) != 0;
        S_Status_Bit6 = (status & 0x40) != 0;
        S_Status_Bit7 = (status & 0x80) != 0;
    }
}
