// Stand-in for the safety controller that loads compiled blocks, and for its safe devices: the
// field attribute, a loader that gives each ConstVar field its value and creates each FbInstance
// field, and the device objects, one byte each. No device logic.
using System;
using System.Collections.Generic;
using System.Reflection;

public enum FieldType { Var, VarInput, VarOutput, ConstVar, FbInstance }

[AttributeUsage(AttributeTargets.Field)]
public class __Field : Attribute
{
    public readonly FieldType Kind;
    public readonly int Value;
    public __Field(FieldType kind, int value, int second, int third, bool flag)
    {
        Kind = kind;
        Value = value;
    }
}

public static class Runtime
{
    // Creates a block as the controller does; its caller then calls __coldstart().
    public static T Load<T>() => (T)Load(typeof(T));

    static object Load(Type type)
    {
        object block = Activator.CreateInstance(type);
        foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance))
        {
            __Field attribute = field.GetCustomAttribute<__Field>();
            if (attribute?.Kind == FieldType.ConstVar && field.IsStatic)
                field.SetValue(null, Convert.ChangeType(attribute.Value, field.FieldType));
            else if (attribute?.Kind == FieldType.FbInstance)
                field.SetValue(block, Load(field.FieldType));
        }
        return block;
    }
}

public static class SafeIO
{
    // One byte per device object, keyed by (profile ID, instance ID, object ID).
    public static readonly Dictionary<(byte, short, byte), byte> Objects = new();
}
