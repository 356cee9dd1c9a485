/// <summary>
/// Types that only the signatures of the interfaces and delegates name. Nothing in the project
/// implements, builds or calls them, and nothing tells their members, so each is declared empty.
/// The four interfaces stand on the public COM interfaces and are public for that reason.
/// </summary>
public interface aaa { }
public interface abu { }
public interface aha { }
public interface uw { }
internal sealed class AttributeInfo { }
internal sealed class ByteResultAsync { }
internal sealed class IoCommandArgs { }
internal sealed class Resource { }
internal sealed class ResourceContext { }
internal sealed class ResponseWriter { }
internal sealed class SegmentBase { }
internal sealed class aaq { }
internal sealed class abo { }
internal sealed class aco { }
internal sealed class adh { }
internal sealed class adi { }
internal sealed class adp { }
internal sealed class afi { }
internal sealed class afw { }
internal sealed class afz { }
internal sealed class aga { }
internal sealed class age { }
internal sealed class ahl { }
internal sealed class ajz { }
internal sealed class alb { }
internal sealed class alk { }
internal sealed class alx { }
internal sealed class alz { }
internal sealed class anp { }
internal sealed class aon { }
internal sealed class aos { }
internal sealed class arx { }
internal sealed class ash { }
internal sealed class atx { }
internal sealed class avx { }
internal sealed class ayd { }
internal sealed class cg { }
internal sealed class ik { }
internal sealed class iq { }
internal sealed class ir { }
internal sealed class ki { }
internal sealed class mp { }
internal sealed class nd { }
internal sealed class ob { }
internal sealed class ou { }
internal sealed class qf { }
internal sealed class ql { }
internal sealed class rf { }
internal sealed class si { }
internal sealed class tj { }
internal sealed class tn { }
internal sealed class tt { }
internal sealed class tu { }
internal sealed class uc { }
internal sealed class wz { }
internal sealed class yr { }
internal sealed class zq { }
internal sealed class xi<T> { }
