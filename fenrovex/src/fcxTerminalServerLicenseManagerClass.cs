/*
 * Gives .NET code a typed handle on a COM license-manager object. The class has no managed bodies:
 * the runtime sends each extern member to the COM object and matches it by its DispId. Strings are
 * marshalled as BSTRs and the buffer as a VARIANT.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// CoClass lets new fcxTerminalServerLicenseManager() create an
    /// fcxTerminalServerLicenseManagerClass instance, so callers can work through the interface
    /// alone.
    /// </summary>
    [ComImport, Guid("0E92180E-B393-4ABB-B186-EE8B5C4FCD77"), CoClass(typeof(fcxTerminalServerLicenseManagerClass))]
    public interface fcxTerminalServerLicenseManager : IfcxTerminalServerLicenseManager, IfcxTerminalServerLicenseManagerEvents_Event
    {
    }

    /// <summary>
    /// ComSourceInterfaces takes interface names separated by nulls and ended by a double null. The
    /// runtime attaches handlers such as OnWriteLicenseCustomData to the interface named there.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("fcx.IfcxTerminalServerLicenseManagerEvents\0\0"), Guid("0C6EB03B-280A-4BCC-A5E1-805298391AA3")]
    public class fcxTerminalServerLicenseManagerClass : IfcxTerminalServerLicenseManager, fcxTerminalServerLicenseManager, IfcxTerminalServerLicenseManagerEvents_Event
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxTSLicenses GetLicensesInUse();
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool LoadLicenseInfoFromFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool LoadLicenseInfoFromBuffer([MarshalAs(UnmanagedType.Struct), In] object ABuffer);
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ImportCertificateFromFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [MarshalAs(UnmanagedType.BStr), In] string APassword);
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveLicenseInfoToFile([MarshalAs(UnmanagedType.BStr), In] string AFilename);
        public virtual extern event IfcxTerminalServerLicenseManagerEvents_OnWriteLicenseCustomDataEventHandler OnWriteLicenseCustomData;
    }
}
