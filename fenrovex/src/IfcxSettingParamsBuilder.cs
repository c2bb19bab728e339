/*
 * Extends the settings interface with a parameter-string form. Alongside every IfcxSetting call,
 * it adds SaveToParams and LoadFromParams, which carry settings as a single BSTR. It also adds ten
 * read-write flags and one file-name property that shape that string. Options are set on the
 * object, then SaveToParams builds the text. How LoadFromParams maps text back onto the options is
 * decided by the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("74AD4A64-293E-4A25-A503-F808226795DD")]
    [ComImport]
    public interface IfcxSettingParamsBuilder : IfcxSetting
    {
        /// <summary>
        /// These members repeat IfcxSetting with identical DispIds and signatures, in the same
        /// order, because the derived vtable must start with the base slots; any change to
        /// IfcxSetting has to be mirrored here.
        /// </summary>
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ShowUI([In][MarshalAs(UnmanagedType.Interface)] fcxSettingTabs ATabsVisible);

        [DispId(253)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ClearDefaultUserChoices();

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

        [DispId(363)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool RegistryConfigureQuatevioAutomaticSignExtendedService([In] bool ADelete, [In][MarshalAs(UnmanagedType.BStr)] string ACertificateFilename, [In][MarshalAs(UnmanagedType.BStr)] string ACertificatePassword);

        /// <summary>
        /// Members from DispId 1001 upward belong to this interface alone, and none collide with
        /// the inherited range of 210 to 363.
        /// </summary>
        [DispId(1001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string SaveToParams();

        /// <summary>
        /// The text arrives as an in BSTR; whether unknown or malformed segments are rejected or
        /// ignored is up to the COM object.
        /// </summary>
        [DispId(1002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void LoadFromParams([In][MarshalAs(UnmanagedType.BStr)] string AParams);

        /// <summary>
        /// The options below each add their "name=value;" segment to SaveToParams once set; a
        /// flag is written as 1 or 0.
        /// </summary>
        [DispId(1003)]
        bool SignatureNoPdfSignInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Each read-write property takes two vtable slots, getter then setter, so adding or
        /// removing an accessor anywhere shifts every later member.
        /// </summary>
        [DispId(1004)]
        bool EncodeSignedFileInBase64 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1005)]
        bool SignatureXMLOriginal { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1006)]
        bool SignaturePdfOriginal { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1007)]
        bool SignatureNoShowPdfLogo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1008)]
        bool EncodeTimestampFileInBase64 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1009)]
        bool TimestampNoParams { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1010)]
        bool PdfLogoAutoPosition { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1011)]
        bool PdfLogoNoCustomText { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1012)]
        bool PdfLogoShowText { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        /// <summary>
        /// This is the only string option: its setter takes an in BSTR and its getter returns one.
        /// The marshaling attributes sit on the accessors because those, not the property, are the
        /// marshaled methods.
        /// </summary>
        [DispId(1013)]
        string PdfLogoFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
