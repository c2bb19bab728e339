/*
 * Wraps a settings builder coclass that declares every fcxSettingClass call with the same DispIds,
 * then adds a block from 0x3e9 up. In that block, SaveToParams and LoadFromParams carry settings
 * as one BSTR string, and read-write properties hold individual bool flags plus one string value.
 * The class names no event source, so no events are hooked through it. Calls go to the COM object
 * by DispId, and the wrapper holds no state of its own.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("74AD4A64-293E-4A25-A503-F808226795DD"), CoClass(typeof(fcxSettingParamsBuilderClass))]
    public interface fcxSettingParamsBuilder : IfcxSettingParamsBuilder
    {
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("FFA58119-520B-4330-B1E0-1735D752BA58"), ClassInterface(ClassInterfaceType.None)]
    public class fcxSettingParamsBuilderClass : IfcxSettingParamsBuilder, fcxSettingParamsBuilder
    {
        /// <summary>
        /// DispId 210 matches fcxSettingClass.ShowUI, as do all the ids up to 0x16b, so a change to
        /// one class's shared members has to be made in the other too.
        /// </summary>
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowUI([In, MarshalAs(UnmanagedType.Interface)]  fcxSettingTabs ATabsVisible);
        [DispId(0xfd), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearDefaultUserChoices();
        /// <summary>
        /// The out object receives a VARIANT whose content the server chooses. The same object can
        /// be handed back to LoadFromXMLBuffer, since both sides use VARIANT.
        /// </summary>
        [DispId(0x134), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveToXMLBuffer([MarshalAs(UnmanagedType.Struct), Out] out object ABuffer);
        [DispId(0x135), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromXMLBuffer([In, MarshalAs(UnmanagedType.Struct)] object ABuffer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13a)]
        public virtual extern bool ShowVideoOptions();
        [DispId(0x13f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegistryConfigureQuatevioSignServices([In] bool ADelete);
        [DispId(0x14f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveToXmlFile([MarshalAs(UnmanagedType.BStr), In] string AFilename);
        [DispId(0x150), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromXmlFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
        [DispId(0x16a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowUIOnTop([In, MarshalAs(UnmanagedType.Interface)]  fcxSettingTabs ATabsVisible);
        [DispId(0x16b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool RegistryConfigureQuatevioAutomaticSignExtendedService([In] bool ADelete, [MarshalAs(UnmanagedType.BStr), In] string ACertificateFilename, [In, MarshalAs(UnmanagedType.BStr)] string ACertificatePassword);
        /// <summary>
        /// Returns the settings as a BSTR string, the same type LoadFromParams takes, so a saved
        /// string can be passed back in.
        /// </summary>
        [DispId(0x3e9), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveToParams();
        /// <summary>
        /// AParams goes to the server as a BSTR, and nothing on this side parses or checks it.
        /// </summary>
        [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromParams([MarshalAs(UnmanagedType.BStr), In] string AParams);
        /// <summary>
        /// Each bool property from 0x3eb to 0x3f4 marks both accessors InternalCall, so each read
        /// and each write is its own server call, and a value set here isn't cached in the wrapper.
        /// </summary>
        [DispId(0x3eb)]
        public virtual extern bool SignatureNoPdfSignInfo { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3ec)]
        public virtual extern bool EncodeSignedFileInBase64 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3ed)]
        public virtual extern bool SignatureXMLOriginal { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3ee)]
        public virtual extern bool SignaturePdfOriginal { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3ef)]
        public virtual extern bool SignatureNoShowPdfLogo { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3f0)]
        public virtual extern bool EncodeTimestampFileInBase64 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3f1)]
        public virtual extern bool TimestampNoParams { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3f2)]
        public virtual extern bool PdfLogoAutoPosition { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3f3)]
        public virtual extern bool PdfLogoNoCustomText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3f4)]
        public virtual extern bool PdfLogoShowText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This is the only string property. Its setter uses [param: In, MarshalAs(BStr)] because
        /// the implicit value parameter can't carry attributes any other way.
        /// </summary>
        [DispId(0x3f5)]
        public virtual extern string PdfLogoFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
