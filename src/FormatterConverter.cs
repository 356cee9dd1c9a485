/*
 * Implements IFormatterConverter for values that arrive wrapped as ValueHolder (primitives) or
 * ObjectNode (objects). Every typed To* method goes through ConvertValue, which unwraps the holder
 * and calls Convert.ChangeType with the invariant culture. Converting to a Type requires an
 * ObjectNode and passes it to the registry together with the shared container and resolver.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;
internal sealed class FormatterConverter : IFormatterConverter {
    private readonly ObjectRegistry registry;
    private readonly ObjectContainer container;
    private readonly TypeResolver resolver;
    /// <summary>
    /// Registry and container are checked for null; resolver is stored without a check.
    /// </summary>
    public FormatterConverter(ObjectRegistry registry, ObjectContainer container, TypeResolver resolver) {
        ArgumentGuard.NotNull(registry, StringTable.Get(1362279661));
        ArgumentGuard.NotNull(container, StringTable.Get(1362258401));
        this.registry = registry;
        this.container = container;
        this.resolver = resolver;
    }
    /// <summary>
    /// The cast makes any argument that is not a ValueHolder throw InvalidCastException, unlike the
    /// TypeCode overload, which also accepts raw values. Example: a holder whose value is the
    /// string "12" gives 12 for int.
    /// </summary>
    private T ConvertValue<T>(object value) {
        ArgumentGuard.NotNull(value, StringTable.Get(1362280235));
        return (T)System.Convert.ChangeType(((ValueHolder)value).GetValue(), typeof(T), CultureInfo.InvariantCulture);
    }
    public object Convert(object value, Type type) {
        ArgumentGuard.NotNull(value, StringTable.Get(1362280235));
        ObjectNode node;
        if ((node = (value as ObjectNode)) == null) {
            throw new ArgumentException(StringTable.Get(1362258416), StringTable.Get(1362258325));
        }
        return this.registry.Resolve(node, type, this.container, this.resolver);
    }
    /// <summary>
    /// Unwraps a ValueHolder when it gets one and otherwise converts the object it was given
    /// directly.
    /// </summary>
    public object Convert(object value, TypeCode typeCode) {
        ArgumentGuard.NotNull(value, StringTable.Get(1362280235));
        ValueHolder holder;
        if ((holder = (value as ValueHolder)) != null) {
            value = holder.GetValue();
        }
        return System.Convert.ChangeType(value, typeCode, CultureInfo.InvariantCulture);
    }
    public bool ToBoolean(object value) {
        return this.ConvertValue<bool>(value);
    }
    public char ToChar(object value) {
        return this.ConvertValue<char>(value);
    }
    public sbyte ToSByte(object value) {
        return this.ConvertValue<sbyte>(value);
    }
    public byte ToByte(object value) {
        return this.ConvertValue<byte>(value);
    }
    public short ToInt16(object value) {
        return this.ConvertValue<short>(value);
    }
    public ushort ToUInt16(object value) {
        return this.ConvertValue<ushort>(value);
    }
    public int ToInt32(object value) {
        return this.ConvertValue<int>(value);
    }
    public uint ToUInt32(object value) {
        return this.ConvertValue<uint>(value);
    }
    public long ToInt64(object value) {
        return this.ConvertValue<long>(value);
    }
    public ulong ToUInt64(object value) {
        return this.ConvertValue<ulong>(value);
    }
    public float ToSingle(object value) {
        return this.ConvertValue<float>(value);
    }
    public double ToDouble(object value) {
        return this.ConvertValue<double>(value);
    }
    public decimal ToDecimal(object value) {
        return this.ConvertValue<decimal>(value);
    }
    public DateTime ToDateTime(object value) {
        return this.ConvertValue<DateTime>(value);
    }
    public string ToString(object value) {
        return this.ConvertValue<string>(value);
    }
}
