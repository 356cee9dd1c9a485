using TaltaRia;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class UiStrings
{
    private static global::System.Resources.ResourceManager resourceMan;
    private static global::System.Globalization.CultureInfo resourceCulture;

    internal UiStrings()
    {
    }

    internal static global::System.Resources.ResourceManager GetResourceManager()
    {
        if ((resourceMan == null))
        {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringTable.Get(1362347009), typeof(UiStrings).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }

    internal static global::System.Globalization.CultureInfo GetResourceCulture()
    {
        return resourceCulture;
    }

    internal static void SetResourceCulture(global::System.Globalization.CultureInfo culture)
    {
        resourceCulture = culture;
    }

    internal static string GetLocalizedText1()
    {
        return GetResourceManager().GetString(StringTable.Get(1362347028), resourceCulture);
    }

    internal static string GetLocalizedText2()
    {
        return GetResourceManager().GetString(StringTable.Get(1362347055), resourceCulture);
    }

    internal static string GetLocalizedText3()
    {
        return GetResourceManager().GetString(StringTable.Get(1362347067), resourceCulture);
    }

    internal static string GetLocalizedText4()
    {
        return GetResourceManager().GetString(StringTable.Get(1362347457), resourceCulture);
    }

    internal static string GetLocalizedText5()
    {
        return GetResourceManager().GetString(StringTable.Get(1362347495), resourceCulture);
    }

    internal static string GetLocalizedText6()
    {
        return GetResourceManager().GetString(StringTable.Get(1362347396), resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap()
    {
        object obj = GetResourceManager().GetObject(StringTable.Get(1362347410), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static string GetLocalizedText7()
    {
        return GetResourceManager().GetString(StringTable.Get(1362347452), resourceCulture);
    }

    internal static string GetLocalizedText8()
    {
        return GetResourceManager().GetString(StringTable.Get(1362347343), resourceCulture);
    }

    internal static string GetLocalizedText9()
    {
        return GetResourceManager().GetString(StringTable.Get(1362347347), resourceCulture);
    }

    internal static string GetLocalizedText10()
    {
        return GetResourceManager().GetString(StringTable.Get(1362347389), resourceCulture);
    }

    internal static string GetLocalizedText11()
    {
        return GetResourceManager().GetString(StringTable.Get(1362347279), resourceCulture);
    }

    internal static string GetLocalizedText12()
    {
        return GetResourceManager().GetString(StringTable.Get(1362347308), resourceCulture);
    }

    internal static string GetLocalizedText13()
    {
        return GetResourceManager().GetString(StringTable.Get(1362347326), resourceCulture);
    }

    internal static string GetLocalizedText14()
    {
        return GetResourceManager().GetString(StringTable.Get(1362348751), resourceCulture);
    }
}
namespace TaltaRia.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {

        public Settings()
        {
        }
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings GetDefaultInstance()
        {
            return defaultInstance;
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<empty>")]
        public string FirmwareFile
        {
            get
            {
                return ((string)(this[StringTable.Get(1362237093)]));
            }
            set
            {
                this[StringTable.Get(1362237093)] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500000")]
        public string COMSpeed
        {
            get
            {
                return ((string)(this[StringTable.Get(1362237104)]));
            }
            set
            {
                this[StringTable.Get(1362237104)] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM1")]
        public string COMPort
        {
            get
            {
                return ((string)(this[StringTable.Get(1362236999)]));
            }
            set
            {
                this[StringTable.Get(1362236999)] = value;
            }
        }
    }
}

internal interface IBlockTransform
{
    string GetName();

    void Configure(bool forEncryption, cg parameters);

    int GetBlockSize();

    bool IsReady();

    int Process(byte[] input, int inputOffset, byte[] output, int outputOffset);

    void Reset();
}
internal interface IPayloadSource
{
    int GetLength();

    byte[] GetData();

    long GetPosition();
}
internal interface IByteBuffer2 : System.IDisposable
{
    int GetCount();

    void ReadByte(int index, out byte value);

    void PeekByte(int index, ref byte value);

    void Clear();

    IByteBuffer2 Slice();
}
internal interface IDataWriter
{
    void Open();

    string GetLabel();

    int Write(byte[] buffer, int count);

    int WriteAll(byte[] buffer);
}
internal interface ICodec
{
    string GetName();

    void Configure(bool forCompression, cg parameters);

    int GetMode();

    int Seek(int position);

    int Skip(int count);

    byte[] Compress(byte[] input);

    byte[] CompressRange(byte[] input, int offset, int count);

    int CompressInto(byte[] input, byte[] output, int outputOffset);

    int CompressBlock(byte[] input, int inputOffset, int count, byte[] output, int outputOffset);

    byte[] GetHeader();

    byte[] Decompress(byte[] input);

    byte[] DecompressRange(byte[] input, int offset, int count);

    int DecompressTo(byte[] output, int outputOffset);

    int DecompressInto(byte[] input, byte[] output, int outputOffset);

    int DecompressBlock(byte[] input, int inputOffset, int count, byte[] output, int outputOffset);

    void Finish();
}

[StructLayoutAttribute(LayoutKind.Sequential)]
internal struct IntRange
{
    public int Start;
    public int End;
}
[StructLayoutAttribute(LayoutKind.Sequential)]
internal struct ViewBounds
{
    public int X;
    public int Y;
    public int Width;
    public int Height;
}
internal interface IBlockCipher
{
    int GetSize();

    int GetOffset();

    int TransformBlock(byte[] input, int inputOffset, int count, byte[] output, int outputOffset);
}
internal interface IPathResolver : IXmlNode
{
    void Attach(IXmlNode node);

    string Resolve(string path);

    bool IsAttached();
}
internal interface IPeerConnection : System.IDisposable
{
    void AddStatusListener(System.EventHandler<wz> handler);

    void RemoveStatusListener(System.EventHandler<wz> handler);

    void Connect(System.Net.IPEndPoint endPoint, tu options);
}
internal delegate object VariadicInvoker<T>(params object[] args);
internal delegate void StatusHandler(object sender, string status, object state);
internal interface IIdentifiedResource : System.IDisposable
{
    int GetId();

    string GetDescription();
}
internal interface IActivatable : System.IDisposable
{
    void SetActive(bool active);
}
internal enum UiCommand
{
    SA_MODE,
    PWCH_MODE,
    WIFI_MODE,
    WATTERFALL_MODE,
    SAVE_ZALRENIA,
    SAVE_CSV,
    LOAD_ZALRENIA,
    TRACE_ON,
    TRACE_OFF,
    CLEARMODE,
    DARKMODE,
    ADD_RS,
    ADD_LIMIT,
    GET_RECORD,
    DEL_RECORD,
    GET_ABOUT,
    SET_AMP_UNIT,
    RESET_BUFFER,
    SET_AMP,
    SET_AMP_OFFSET,
    SET_FREQ_OFFSET,
    ADD_PRESET,
    DEL_PRESET,
    ADD_MARKER,
    DEL_MARKER,
    UPDATE_SW,
    UPDATE_FW,
    HEATMAP_MODE,
    FREQCOORD_MODE,
    ALPHA_KEYPAD_ON,
    ALPHA_KEYPAD_OFF,
    NUM_KEYPAD_ON,
    NUM_KEYPAD_OFF,
    GET_SUPPORT,
    FULLSCREEN,
    CLICK_LBL,
    TOUCH_GEST,
    PLAY_SWEEP,
    HOLD_MODE,
    REMOTE_SCREEN_MODE,
    REPORT_MODE,
    SIGNAL_GEN_MODE,
    SNIFFER_MODE,
    CONFIG_MODE,
    SET_GEN_POWER,
    REMOTE_SCREEN_CAPTURE,
    INCLUDE_WATERFALL,
    SAVE_CSV_CUM,
    GET_SYS_CHECK,
    SET_ICON_CONNECTION,
    GET_PRESET_MGR,
    CLICK_SMALL_INC,
    CLICK_LARGE_INC,
    CLICK_SLIDE_BAR,
    SET_FREQ_SMALL_INC,
    SET_FREQ_LARGE_INC,
    SET_PW_SMALL_INC,
    SET_PW_LARGE_INC,
    UNCAL_LVL,
    LOAD_PRESET_FROM_DEVICE,
    LOAD_PRESET_TO_DEVICE,
    EXPORT_PRESET,
    IMPORT_PRESET,
    RESET_PRESET,
    RESET_ALL_PRESET,
    HELP
}
internal interface IResourceFactory
{
    IProviderInitializer CreateRoot();

    IWorkbook CreateFromSource(aaq source);

    ISftpClient ReadStream(IWorkbook workbook, int index, System.Text.Encoding encoding, IEncodedReader reader);

    ki GetLoader();

    IDigestSource ResolveTypes(System.Collections.Generic.IDictionary<string, System.Type> types, string[] names);

    IByteReader CreateReference(string name, ISftpClient client, uint flags);

    IEncodedReader GetOutput();

    aga CreateNodeWithAttributes(IWorkbook workbook, string name, uint first, uint second, uint third, uint fourth, System.Collections.Generic.IDictionary<afw, uint> attributes, int count);

    zq GetContext();

    IXmlDocumentProvider ParseDocument(IWorkbook workbook, int index);
}
internal interface IScopedProvider : System.IDisposable
{
    alb GetScope();
}
[ComImport(), Guid("000208D5-0000-0000-C000-000000000046"), System.Runtime.InteropServices.TypeIdentifierAttribute(), DefaultMember("#=znNaHvvA=")]
public interface IComHost
{
    [DispId(572)]
    IChartsCollection Parent
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(572)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }

    [DispId(0)]
    string Name
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    [DispId(343)]
    bool IsEnabled
    {
        [MethodImpl(MethodImplOptions.InternalCall), LCIDConversion(0), DispId(343)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall), LCIDConversion(0), DispId(343)]
        [param: In]
        set;
    }

    [MethodImpl(MethodImplOptions.InternalCall), DispId(302)]
    void Refresh();
}
internal interface IArrayBuffer<T>
{
    T[] Rent(int minimumLength);

    void Return(T[] array);
}
internal interface IStreamSession : System.IDisposable
{
    void AddProgressListener(System.EventHandler<iq> handler);

    void RemoveProgressListener(System.EventHandler<iq> handler);

    void AddStatusListener(System.EventHandler<wz> handler);

    void RemoveStatusListener(System.EventHandler<wz> handler);

    void AddCompletedListener(System.EventHandler<aon> handler);

    void RemoveCompletedListener(System.EventHandler<aon> handler);

    void AddErrorListener(System.EventHandler<adh> handler);

    void RemoveErrorListener(System.EventHandler<adh> handler);

    void AddDataListener(System.EventHandler<SegmentBase> handler);

    void RemoveDataListener(System.EventHandler<SegmentBase> handler);

    uint GetLength();

    uint GetStreamPosition();

    uint GetCapacity();

    bool IsClosed();

    void Write(byte[] buffer);

    void Write(byte[] buffer, int offset, int count);

    void Flush();
}
internal delegate TResult ResultFactory<TSource, TResult>(TSource source, params object[] args);
internal enum BoardChipset
{
    Unknown = 0,
    Bcm2708 = 1,
    Bcm2709 = 2,
    Bcm2835 = 3,
    Bcm2711 = 4
}
internal interface IEncodedReader
{
    uc ReadEntry(uint id, byte kind, System.Text.Encoding encoding);
}

[Obsolete("JSON Schema validation has been moved to its own package. See https://www.newtonsoft.com/jsonschema for more details.")]
internal delegate void SchemaValidationHandler(object sender, abo e);
internal interface IProjectContainer : IXmlNode
{
    IXmlNode FindNode(string name);

    IXmlNode FindFile(string name);

    IXmlNode FindFolder(string name);

    IXmlNode GetParent(string name);

    IXmlNode GetRoot(string name);

    IXmlNode CreateNode(string name, string kind, string value);

    IXmlNode CreateFile(string name, string path, string kind, string value);

    IXmlNode CreateFolder(string name, string path);

    IPathResolver OpenProject(string path);

    IPathResolver OpenProject(string path, string name);

    IXmlNode AddItem(string name, string path);

    IXmlNode AddItem(string name, string path, string kind);

    IPathResolver GetActiveProject();
}
internal enum ProjectKind
{
    ConsoleApplication = 0,
    WinFormsApplication = 1
}
internal interface IXmlDocumentProvider : System.IDisposable, IWaitGroup
{
    System.Xml.XmlDocument GetDocument();

    System.Xml.XmlDocument GetTemplate();

    System.Xml.XmlDocument Transform(System.Xml.XmlDocument document, bool preserve);
}

[FlagsAttribute()]
internal enum EdgeTrigger
{
    None = 0,
    Rising = 1,
    Falling = 2,
    Both = 3
}
internal delegate System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<object, object>> PairEnumeratorFactory(object source);
[ComImport(), Guid("000208D7-0000-0000-C000-000000000046"), System.Runtime.InteropServices.TypeIdentifierAttribute()]
public interface IScriptObject : System.Collections.IEnumerable
{
    [MethodImpl(MethodImplOptions.InternalCall), LCIDConversion(4), DispId(181)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object InvokeMember([MarshalAs(UnmanagedType.Struct), In(), Optional] object arg1, [MarshalAs(UnmanagedType.Struct), In(), Optional] object arg2, [MarshalAs(UnmanagedType.Struct), Optional, In()] object arg3, [MarshalAs(UnmanagedType.Struct), Optional, In()] object arg4);

    [DispId(170), IndexerName("Item")]
    object this[[In(), MarshalAs(UnmanagedType.Struct)] object index]
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(170)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get;
    }
}
internal interface ISessionInfo
{
    System.Collections.Generic.IDictionary<string, yr> GetProperties();

    System.Text.Encoding GetEncoding();

    int GetTimeout();

    System.TimeSpan GetElapsed();

    void AddChangedListener(System.EventHandler<alk> handler);

    void RemoveChangedListener(System.EventHandler<alk> handler);
}
internal interface IHostSettings : IXmlNode
{
    string GetName();

    string GetAddress();

    void SetAddress(string address);

    string GetLabel();

    void SetLabel(string label);
}
internal delegate void SerializationCallback2(object target, System.Runtime.Serialization.StreamingContext context);
internal enum BoardRevision2
{
    Unknown = 0,
    A = 1,
    APlus = 2,
    BRev1 = 3,
    BRev2 = 4,
    BPlus = 5,
    ComputeModule = 6,
    B2 = 7,
    Zero = 8,
    B3 = 9,
    B3Plus = 10,
    A3Plus = 11,
    ComputeModule3 = 12,
    B4 = 13
}
[ComImport(), Guid("000208D6-0000-0000-C000-000000000046"), System.Runtime.InteropServices.TypeIdentifierAttribute()]
public interface IAutomationHost
{
    [MethodImpl(MethodImplOptions.InternalCall), LCIDConversion(2), DispId(23)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object Evaluate([MarshalAs(UnmanagedType.Struct), In(), Optional] object expression, [Optional, In()] ExcelAxisGroup group);

    [DispId(81)]
    aaa Document
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(81), LCIDConversion(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }

    [DispId(52), IndexerName("Item")]
    object this[[In(), Optional, MarshalAs(UnmanagedType.Struct)] object row, [In(), Optional, MarshalAs(UnmanagedType.Struct)] object column]
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(52), LCIDConversion(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall), DispId(52), LCIDConversion(2)]
        [param: Optional, MarshalAs(UnmanagedType.Struct), In()]
        set;
    }

    [DispId(54)]
    bool IsVisible
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(54), LCIDConversion(0)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall), DispId(54), LCIDConversion(0)]
        [param: In()]
        set;
    }

    [MethodImpl(MethodImplOptions.InternalCall), DispId(68), LCIDConversion(1)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object Navigate([MarshalAs(UnmanagedType.Struct), In(), Optional] object target);

    [DispId(1400)]
    uw Selection
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1400)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1400)]
        [param: In()]
        set;
    }

    [DispId(202)]
    ExcelRowColumnKind Owner
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
        [param: In()]
        set;
    }

    [MethodImpl(MethodImplOptions.InternalCall), DispId(1413)]
    void Attach([MarshalAs(UnmanagedType.Interface), In()] IComCollection collection, [MarshalAs(UnmanagedType.Struct), In(), Optional] object options);
}
internal interface IRunnableSession : System.IDisposable, ITimedSignal, IActivatable
{
    void Start();

    void Stop();
}
internal enum NodeKind
{
    None,
    Object,
    Array,
    Constructor
}
internal enum DisconnectReason
{
    None = 0,
    HostNotAllowedToConnect = 1,
    ProtocolError = 2,
    KeyExchangeFailed = 3,
    Reserved = 4,
    MacError = 5,
    CompressionError = 6,
    ServiceNotAvailable = 7,
    ProtocolVersionNotSupported = 8,
    HostKeyNotVerifiable = 9,
    ConnectionLost = 10,
    ByApplication = 11,
    TooManyConnections = 12,
    AuthenticationCanceledByUser = 13,
    NoMoreAuthenticationMethodsAvailable = 14,
    IllegalUserName = 15
}
