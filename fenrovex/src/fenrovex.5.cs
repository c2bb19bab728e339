using System;
using System.Runtime.InteropServices;

namespace fenrovex
{
    /// <summary>
    /// Interfaces that the other files pass around but that none of them declares. Only the type is
    /// known here: no file calls a member on them, so they declare none.
    /// </summary>
    [ComImport, Guid("C2DD67B1-B789-41FB-9760-B9A7D605CADD"), TypeLibType((short)4160)]
    public interface fcxBiometricDataType
    {
    }

    [ComImport, Guid("78956662-DBD3-4F9C-9A8F-777B3EEADF5B"), TypeLibType((short)4160)]
    public interface fcxCertificateToken
    {
    }

    [ComImport, Guid("AE81F7A4-6A48-4823-ACD0-BCECD4C9844A"), TypeLibType((short)4160)]
    public interface fcxHIDInfo
    {
    }

    [ComImport, Guid("E1430A28-B273-4127-B54A-F5B38BA52471"), TypeLibType((short)4160)]
    public interface fcxLicenseData
    {
    }

    [ComImport, Guid("FC34BC3C-CA86-459C-936F-FD21E4944A44"), TypeLibType((short)4160)]
    public interface fcxLicenseStatus
    {
    }

    [ComImport, Guid("EC7898AA-0BC7-458C-8DE2-652397379F53"), TypeLibType((short)4160)]
    public interface fcxMonitorInfo
    {
    }

    [ComImport, Guid("4027418E-D76B-4301-9775-4D739227145C"), TypeLibType((short)4160)]
    public interface fcxPDFSearchElements
    {
    }

    [ComImport, Guid("2B3BE959-BA0E-4B8D-B24D-7E1485698A2A"), TypeLibType((short)4160)]
    public interface fcxPageSchema
    {
    }

    [ComImport, Guid("322BB92F-C9A6-48F6-BA69-BE12A205D53C"), TypeLibType((short)4160)]
    public interface fcxPdfFormFields
    {
    }

    [ComImport, Guid("BCA2A31F-9E11-4CA6-9FB8-3167EDF5A08C"), TypeLibType((short)4160)]
    public interface fcxPreviewControllerButton
    {
    }

    [ComImport, Guid("BF260459-9DFC-41A5-BFB8-AD8B0CD3A4AB"), TypeLibType((short)4160)]
    public interface fcxSettingTabs
    {
    }

    [ComImport, Guid("D8920CA7-4E83-45EB-A764-9AF275610CF2"), TypeLibType((short)4160)]
    public interface fcxSignatureSchema
    {
    }

    [ComImport, Guid("D83C71AB-3799-469C-A6C0-AA5B6CD5B1FD"), TypeLibType((short)4160)]
    public interface fcxTSLicenses
    {
    }

    [ComImport, Guid("C6D5565B-E9F4-4DBC-A3C5-632D59C7BAD3"), TypeLibType((short)4160)]
    public interface fcxTabletUIButton
    {
    }

    [ComImport, Guid("F3B98957-6E16-4EFF-BBC7-056CAB2504FE"), TypeLibType((short)4160)]
    public interface fcxTabletUIToolBar
    {
    }

    [ComImport, Guid("6AFBBD37-B10D-4DC1-A303-8A200916E645"), TypeLibType((short)4160)]
    public interface fcxTemplateManager
    {
    }

    [ComImport, Guid("DA26FE1A-61BF-4B97-AE91-617274042E7B"), TypeLibType((short)4160)]
    public interface fenrovexSignatureStroke
    {
    }

    /// <summary>
    /// Source interface of the HTTP client events. Its Guid is the IID that
    /// IfcxHttpClientEvents_EventProvider builds from bytes; the sink helper forwards no event, so
    /// no member is declared.
    /// </summary>
    [ComImport, InterfaceType((short)2), Guid("13BDD548-2858-433C-ABD7-CEB3CCFA6BC2"), TypeLibType((short)0x1000)]
    public interface IfcxHttpClientEvents
    {
    }

    [ComEventInterface(typeof(IfcxHttpClientEvents), typeof(IfcxHttpClientEvents_EventProvider)), TypeLibType((short)16), ComVisible(false)]
    public interface IfcxHttpClientEvents_Event
    {
    }
}
