/*
 * Runs the encoder block one cycle at a time against the shared SafeIO dictionary. Each test
 * clears the dictionary, loads and cold-starts a fresh block through Start, seeds device bytes,
 * sets inputs, runs a cycle and checks outputs and written bytes.
 */
using Xunit;

public class EncoderBasicTests
{
    static SF_oS_MOTION_EncoderBasic Start()
    {
        // SafeIO.Objects is static, so bytes left by an earlier test would otherwise stay visible
        // here.
        SafeIO.Objects.Clear();
        var block = Runtime.Load<SF_oS_MOTION_EncoderBasic>();
        block.__coldstart();
        return block;
    }

    [Fact]
    public void CycleExchangesControlAndStatusBytesWithTheEncoder()
    {
        var block = Start();
        SafeIO.Objects[(1, 3, 7)] = 0b1010_0101;
        block.Activate = true;
        block.S_AxisID = 3;
        block.S_Control_Homing = true;
        block.S_Control_Vendor02 = true;
        block.__SF_oS_MOTION_EncoderBasic();
        // Axis 3 selects instance 3: the control byte is expected at object 6, and the status byte
        // is seeded at object 7.
        Assert.Equal(0b1000_0010, SafeIO.Objects[(1, 3, 6)]);
        Assert.True(block.S_Status_EncStatus && block.S_Status_ReqHomingOk && block.S_Status_Vendor02);
        Assert.False(block.S_Status_Homing || block.S_Status_SLP || block.S_Status_SMP || block.S_Status_Vendor01);
        Assert.True(block.Ready);
        Assert.False(block.Error);
        Assert.Equal(0x8000, block.DiagCode);
    }

    [Fact]
    public void ColdStartLeavesNoAxisUntilOneIsWritten()
    {
        var block = Start();
        // A device at axis 0 must not answer for the cold-start axis -1.
        SafeIO.Objects[(1, 0, 7)] = 0xFF;
        block.Activate = true;
        block.__SF_oS_MOTION_EncoderBasic();
        Assert.True(block.Ready && block.Error);
        Assert.Equal(0xC001, block.DiagCode);
        Assert.False(block.S_Status_EncStatus);
        // Deactivating clears Ready, Error and DiagCode on the next cycle.
        block.Activate = false;
        block.__SF_oS_MOTION_EncoderBasic();
        Assert.False(block.Ready || block.Error);
        Assert.Equal(0, block.DiagCode);
    }
}
