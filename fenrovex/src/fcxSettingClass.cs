/*
 * Wraps the settings coclass. It names IfcxSettingEvents as its event source and implements
 * IfcxSettingEvents_Event, so .NET handlers can subscribe to the server's events through
 * fcxSetting. The Save and Load pairs move settings through a VARIANT buffer or a file name, and
 * the UI methods return a bool.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("411D6A29-DCB6-4D4C-B500-326DE218A6D7"), CoClass(typeof(fcxSettingClass))]
    public interface fcxSetting : IfcxSetting, IfcxSettingEvents_Event
    {
    }

    /// <summary>
    /// The ComSourceInterfaces string lists source interface names ended by a double null, here
    /// holding one name. It has to name the event interface the server fires, or handlers can't be
    /// hooked.
    /// </summary>
    [ComSourceInterfaces("fcx.IfcxSettingEvents\0\0"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("2273D2D1-F3DA-4902-BFB5-D445BAC7ED7E")]
    public class fcxSettingClass : IfcxSetting, fcxSetting, IfcxSettingEvents_Event
    {
        /// <summary>
        /// ATabsVisible is passed as a COM interface pointer. ShowUIOnTop at 0x16a takes the same
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        public virtual extern bool ShowUI([In, MarshalAs(UnmanagedType.Interface)]  fcxSettingTabs ATabsVisible);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfd)]
        public virtual extern void ClearDefaultUserChoices();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x134)]
        public virtual extern void SaveToXMLBuffer([Out, MarshalAs(UnmanagedType.Struct)] out object ABuffer);
        [DispId(0x135), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromXMLBuffer([In, MarshalAs(UnmanagedType.Struct)] object ABuffer);
        [DispId(0x13a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowVideoOptions();
        [DispId(0x13f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegistryConfigureQuatevioSignServices([In] bool ADelete);
        [DispId(0x14f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveToXmlFile([MarshalAs(UnmanagedType.BStr), In] string AFilename);
        [DispId(0x150), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromXmlFile([MarshalAs(UnmanagedType.BStr), In] string AFilename);
        [DispId(0x16a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowUIOnTop([In, MarshalAs(UnmanagedType.Interface)] fcxSettingTabs ATabsVisible);
        /// <summary>
        /// Unlike RegistryConfigureQuatevioSignServices, this returns a bool and also takes a
        /// certificate file name and password as BSTRs.
        /// </summary>
        [DispId(0x16b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool RegistryConfigureQuatevioAutomaticSignExtendedService([In] bool ADelete, [MarshalAs(UnmanagedType.BStr), In] string ACertificateFilename, [MarshalAs(UnmanagedType.BStr), In] string ACertificatePassword);
    }
}
