/*
 * Declares the COM dual interface for the settings object. It shows a settings window, either
 * normally or on top, with a caller-chosen tab set, and saves or loads settings as XML in a
 * VARIANT buffer or a named file. It also clears stored default choices and writes or deletes
 * registry configuration for signing services. IfcxSettingParamsBuilder derives from it and
 * repeats these members in the same order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("411D6A29-DCB6-4D4C-B500-326DE218A6D7")]
    [ComImport]
    public interface IfcxSetting
    {
        /// <summary>
        /// fcxSettingTabs is passed as an interface pointer, so the caller supplies a COM object,
        /// not a flag value; ShowUIOnTop takes the same argument.
        /// </summary>
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ShowUI([In][MarshalAs(UnmanagedType.Interface)] fcxSettingTabs ATabsVisible);

        [DispId(253)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ClearDefaultUserChoices();

        /// <summary>
        /// The XML buffer leaves as an out VARIANT and LoadFromXMLBuffer takes an in VARIANT, so
        /// the object produced here has the type the loader accepts.
        /// </summary>
        [DispId(308)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SaveToXMLBuffer([MarshalAs(UnmanagedType.Struct)] out object ABuffer);

        [DispId(309)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void LoadFromXMLBuffer([In][MarshalAs(UnmanagedType.Struct)] object ABuffer);

        [DispId(314)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ShowVideoOptions();

        [DispId(319)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RegistryConfigureQuatevioSignServices([In] bool ADelete);

        [DispId(335)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SaveToXmlFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename);

        [DispId(336)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void LoadFromXmlFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename);

        [DispId(362)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ShowUIOnTop([In][MarshalAs(UnmanagedType.Interface)] fcxSettingTabs ATabsVisible);

        /// <summary>
        /// Certificate file name and password both cross as BSTRs; apart from an exception, the
        /// bool result is the only success signal.
        /// </summary>
        [DispId(363)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool RegistryConfigureQuatevioAutomaticSignExtendedService([In] bool ADelete, [In][MarshalAs(UnmanagedType.BStr)] string ACertificateFilename, [In][MarshalAs(UnmanagedType.BStr)] string ACertificatePassword);
    }
}
