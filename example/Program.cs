// Does the controller's part for one cycle: loads SF_oS_MOTION_EncoderBasic, cold-starts it, plays
// one encoder device at axis 1, runs the cycle and prints the outputs and the device's control byte.
// Usage: dotnet run --project example -- AXIS STATUS [CONTROL...]
using System.Reflection;

var block = Runtime.Load<SF_oS_MOTION_EncoderBasic>();
block.__coldstart();
SafeIO.Objects[(1, 1, 7)] = byte.Parse(args[1]);
block.Activate = true;
block.S_AxisID = short.Parse(args[0]);
foreach (string name in args.Skip(2))
    typeof(SF_oS_MOTION_EncoderBasic).GetField("S_Control_" + name)!.SetValue(block, true);
block.__SF_oS_MOTION_EncoderBasic();
foreach (FieldInfo field in typeof(SF_oS_MOTION_EncoderBasic).GetFields())
    if (field.GetCustomAttribute<__Field>()?.Kind == FieldType.VarOutput)
        Console.WriteLine($"{field.Name} = {field.GetValue(block)}");
Console.WriteLine(SafeIO.Objects.TryGetValue((1, 1, 6), out byte control)
    ? $"Control byte to device 1 = {control}" : "No control byte was written");
