/*
 * Implements the memberless IfcxSettingEvents dispinterface as a hidden class with no class
 * interface, so it needs no methods and holds only m_dwCookie, which its internal constructor sets
 * to 0.
 */
namespace fenrovex
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security.Permissions;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IfcxSettingEvents_SinkHelper : IfcxSettingEvents
    {
        
        public int m_dwCookie;
        internal IfcxSettingEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
