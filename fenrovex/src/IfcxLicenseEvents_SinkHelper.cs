/*
 * Sink for the empty license event interface: it has no callbacks, is hidden from type library
 * browsers, exposes no class interface, and keeps one public cookie that the constructor sets to
 * zero.
 */
namespace fenrovex
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security.Permissions;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IfcxLicenseEvents_SinkHelper : IfcxLicenseEvents
    {
        
        public int m_dwCookie;
        internal IfcxLicenseEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
