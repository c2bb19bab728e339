/*
 * Gives COM interfaces a managed identity with no members. Casting a COM object to one of them
 * runs QueryInterface for its Guid and throws InvalidCastException when the object lacks that
 * interface, so the Guid alone decides the cast. With no members, a reference typed by one of
 * these can be stored or passed back into other COM methods, but nothing can be called on it.
 * Members declared later on the dual ones would bind to vtable slots in declaration order after
 * those of IDispatch.
 */
using System;
using System.Runtime.InteropServices;

namespace fenrovex
{
    /// <summary>
    /// SDK interfaces whose members this program does not use; only their identity is declared.
    /// </summary>
    [ComImport, Guid("C2DD67B1-B789-41FB-9760-B9A7D605CADD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fcxBiometricDataType
    {
    }

    /// <summary>
    /// fcxCertificateToken is the ACertificate argument of every fcxLicenseClass method.
    /// </summary>
    [ComImport, Guid("78956662-DBD3-4F9C-9A8F-777B3EEADF5B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fcxCertificateToken
    {
    }

    [ComImport, Guid("AE81F7A4-6A48-4823-ACD0-BCECD4C9844A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fcxHIDInfo
    {
    }

    /// <summary>
    /// fcxLicenseData goes into Request and RequestToBuffer and comes back from
    /// fcxLicenseClass.LicenseData.
    /// </summary>
    [ComImport, Guid("E1430A28-B273-4127-B54A-F5B38BA52471"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fcxLicenseData
    {
    }

    /// <summary>
    /// fcxLicenseStatus is the result type of fcxLicenseClass.LicenseStatus.
    /// </summary>
    [ComImport, Guid("FC34BC3C-CA86-459C-936F-FD21E4944A44"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fcxLicenseStatus
    {
    }

    [ComImport, Guid("EC7898AA-0BC7-458C-8DE2-652397379F53"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fcxMonitorInfo
    {
    }

    [ComImport, Guid("4027418E-D76B-4301-9775-4D739227145C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fcxPDFSearchElements
    {
    }

    [ComImport, Guid("2B3BE959-BA0E-4B8D-B24D-7E1485698A2A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fcxPageSchema
    {
    }

    [ComImport, Guid("322BB92F-C9A6-48F6-BA69-BE12A205D53C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fcxPdfFormFields
    {
    }

    [ComImport, Guid("BCA2A31F-9E11-4CA6-9FB8-3167EDF5A08C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fcxPreviewControllerButton
    {
    }

    [ComImport, Guid("BF260459-9DFC-41A5-BFB8-AD8B0CD3A4AB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fcxSettingTabs
    {
    }

    [ComImport, Guid("D8920CA7-4E83-45EB-A764-9AF275610CF2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fcxSignatureSchema
    {
    }

    /// <summary>
    /// fcxTSLicenses is the result of IfcxTerminalServerLicenseManager.GetLicensesInUse.
    /// </summary>
    [ComImport, Guid("D83C71AB-3799-469C-A6C0-AA5B6CD5B1FD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fcxTSLicenses
    {
    }

    [ComImport, Guid("C6D5565B-E9F4-4DBC-A3C5-632D59C7BAD3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fcxTabletUIButton
    {
    }

    [ComImport, Guid("F3B98957-6E16-4EFF-BBC7-056CAB2504FE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fcxTabletUIToolBar
    {
    }

    [ComImport, Guid("6AFBBD37-B10D-4DC1-A303-8A200916E645"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fcxTemplateManager
    {
    }

    [ComImport, Guid("DA26FE1A-61BF-4B97-AE91-617274042E7B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fenrovexSignatureStroke
    {
    }

    /// <summary>
    /// Source interface of the HTTP client events. Its Guid is the IID that
    /// IfcxHttpClientEvents_EventProvider builds from bytes; the sink helper forwards no event, so
    /// no member is declared.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("13BDD548-2858-433C-ABD7-CEB3CCFA6BC2"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IfcxHttpClientEvents
    {
    }

    /// <summary>
    /// This interface declares no events and only pairs the source interface with
    /// IfcxHttpClientEvents_EventProvider through ComEventInterface, so it offers nothing to
    /// subscribe to.
    /// </summary>
    [ComEventInterface(typeof(IfcxHttpClientEvents), typeof(IfcxHttpClientEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface IfcxHttpClientEvents_Event
    {
    }
}
