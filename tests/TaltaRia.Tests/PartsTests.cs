/*
 * Checks small program parts in isolation: PKCS#7 padding, the DiagnosticEntry factories,
 * ExpressionPair's pattern kind, the wire round trip of DhGexInitMessage, FormatterConverter as
 * SerializationInfo uses it, and binary serialization of the program's exception types. The
 * conversion tests each get a fresh converter from Converter(), and the serialization tests pass
 * values through RoundTrip, which writes a value and reads it back with one BinaryFormatter.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

public class PartsTests
{
    [Fact]
    public void Pkcs7PadsToTheNextWholeBlock()
    {
        byte[] data = Enumerable.Range(0, 24).Select(i => (byte)i).ToArray();
        // Twenty bytes from offset 4 fill one 16-byte block and leave 4 over, so 16 - 4 = 12 bytes
        // of value 12 pad them to 32.
        byte[] padded = new Pkcs7Padding().Pad(16, data, 4, 20);
        Assert.Equal(data.Skip(4).Concat(Enumerable.Repeat((byte)12, 12)), padded);
        // Input that is already a whole block still gets padding: a full extra block of sixteen
        // bytes of value 16.
        Assert.Equal(Enumerable.Repeat((byte)16, 16), new Pkcs7Padding().Pad(16, data, 0, 16).Skip(16));
    }

    [Fact]
    public void DiagnosticFactoriesSetMessageAndPriority()
    {
        DiagnosticEntry warning = DiagnosticEntry.CreateWarning("a.cs", default(Category), "careful");
        Assert.Equal("careful", warning.GetMessage());
        Assert.Equal(0, warning.GetPriority());
        Assert.Equal("note", DiagnosticEntry.CreateComment("a.cs", "note").GetMessage());
        Assert.Null(DiagnosticEntry.CreateRange("a.cs", default(Category), 3, 9).GetMessage());
        // The fourth argument, 5, comes back as the priority, while the warning factory gives 0.
        DiagnosticEntry entry = new DiagnosticEntry("a.cs", false, 30, 5, default(Category), "built");
        Assert.Equal(5, entry.GetPriority());
        Assert.Equal("built", entry.GetMessage());
    }

    [Fact]
    public void ExpressionPairIsARegex()
    {
        ExpressionPair pair = new ExpressionPair("^a", "b");
        Assert.Equal(BsonType.Regex, ((Expression)pair).PatternKind());
        // Source and target are two distinct TextPattern objects.
        Assert.NotSame(pair.GetSource(), pair.GetTarget());
    }

    [Fact]
    public void DhGexInitMessageRoundTripsItsWireBytes()
    {
        byte[] bytes = new byte[] { 32, 0, 0, 0, 3, 1, 2, 3 };
        DhGexInitMessage message = new DhGexInitMessage();
        // Load followed by GetBytes must give back the same eight bytes, the first byte included.
        message.Load(bytes);
        Assert.Equal(bytes, message.GetBytes());
    }

    private static FormatterConverter Converter()
    {
        return new FormatterConverter(new ObjectRegistry(), new ObjectContainer(), null);
    }

    [Fact]
    public void SerializationInfoConvertsValueHolders()
    {
        SerializationInfo info = new SerializationInfo(typeof(object), Converter());
        // Values are stored wrapped in ValueHolder, and the converter unwraps them: it parses the
        // strings "42" and the date, widens 7 to long, and passes "x" through as an IComparable.
        info.AddValue("count", new ValueHolder("42"));
        info.AddValue("when", new ValueHolder("2020-01-02T03:04:05"));
        info.AddValue("size", new ValueHolder(7));
        info.AddValue("name", new ValueHolder("x"));
        Assert.Equal(42, info.GetInt32("count"));
        Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), info.GetDateTime("when"));
        Assert.Equal(7L, info.GetValue("size", typeof(long)));
        Assert.Equal("x", info.GetValue("name", typeof(IComparable)));
    }

    [Fact]
    public void ConverterRejectsWhatItCannotConvert()
    {
        FormatterConverter converter = Converter();
        // The Type overload of Convert and ToInt32 both reject a plain int, while the TypeCode
        // overload converts both a string and a wrapped string.
        Assert.Throws<ArgumentException>(() => converter.Convert(5, typeof(int)));
        Assert.Equal("1362279661", Assert.Throws<ArgumentNullException>(() => new FormatterConverter(null, new ObjectContainer(), null)).ParamName);
        Assert.Throws<InvalidCastException>(() => converter.ToInt32(5));
        Assert.Equal(5, converter.Convert("5", TypeCode.Int32));
        Assert.Equal(5, converter.Convert(new ValueHolder("5"), TypeCode.Int32));
    }

    private static T RoundTrip<T>(T value)
    {
        BinaryFormatter formatter = new BinaryFormatter();
        MemoryStream stream = new MemoryStream();
        formatter.Serialize(stream, value);
        // The stream is rewound before reading, because Deserialize starts at the current
        // position, which after Serialize is the end.
        stream.Position = 0;
        return (T)formatter.Deserialize(stream);
    }

    [Fact]
    public void ExceptionsSurviveSerializationWithTheirMessage()
    {
        CodedException coded = new CodedException("lost", DisconnectReason.ConnectionLost);
        // CodedException keeps the DisconnectReason it was built with, and both exception types
        // keep their message across serialization.
        Assert.Equal(DisconnectReason.ConnectionLost, coded.GetKind());
        Assert.Equal("lost", RoundTrip(coded).Message);
        Assert.Equal("plain", RoundTrip(new SerializableException2("plain")).Message);
    }
}
