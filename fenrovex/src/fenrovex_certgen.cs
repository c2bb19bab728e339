namespace fenrovex
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Dispinterface IfcxVerifyEvents wrapper class
  /// </summary>
  [ComImport, Guid("AB336AB6-FF68-4635-9788-2411AEA8ACE9"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
  public interface IfcxVerifyEvents
  {
    /// <summary>
    /// Event members on an IDispatch event interface are called by DispId, so 201 and 202 must
    /// match what the native source raises; renumbering breaks delivery without any compile error.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(201)]
    void OnProgress([In, MarshalAs(UnmanagedType.BStr)] string AText);

    /// <summary>
    /// ACurrent and ATotal are passed through as given, so a handler that computes a fraction must
    /// guard against ATotal being zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(202)]
    void OnImageRenderProgress([In] int ACurrent, [In] int ATotal);

  }

  /// <summary>
  /// Eventhandler delegate IfcxVerifyEvents_OnImageRenderProgressEventHandler wrapper class
  /// </summary>
  [ComVisible(false)]
  public delegate void IfcxVerifyEvents_OnImageRenderProgressEventHandler([In] int ACurrent, [In] int ATotal);

  /// <summary>
  /// Eventhandler delegate IfcxVerifyEvents_OnProgressEventHandler wrapper class
  /// </summary>
  [ComVisible(false)]
  public delegate void IfcxVerifyEvents_OnProgressEventHandler([In, MarshalAs(UnmanagedType.BStr)] string AText);

  /// <summary>
  /// Event interface IfcxVerifyEvents_Event wrapper class
  /// </summary>
  [ComEventInterface(typeof(IfcxVerifyEvents), typeof(IfcxVerifyEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
  public interface IfcxVerifyEvents_Event
  {
    event IfcxVerifyEvents_OnProgressEventHandler OnProgress;

    event IfcxVerifyEvents_OnImageRenderProgressEventHandler OnImageRenderProgress;
  }

  [ComImport, Guid("0DDCED7E-4E80-4C4C-9A3B-D2E1A4DF7B01"), CoClass(typeof(fenrovexBiometricDataManagerClass))]
  public interface fenrovexBiometricDataManager : IfcxBiometricDataManager
  {
  }

  /// <summary>
  /// The Guid is the CLSID the runtime uses to create the native object; it must match the
  /// registered component. ClassInterface(ClassInterfaceType.None) means no class interface is generated, so
  /// calls go through the listed interfaces and their DispIds.
  /// </summary>
  [ComImport, Guid("F67D00E7-8E7B-447A-BBB2-E72F4D7FC900"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
  public class fenrovexBiometricDataManagerClass : IfcxBiometricDataManager, fenrovexBiometricDataManager
  {
    /// <summary>
    /// DispId: 201
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(201)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern fenrovexBiometricData CreateBiometricDataFromBase64String([In, MarshalAs(UnmanagedType.BStr)] string ABase64String);

    /// <summary>
    /// DispId: 202
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(202)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern fenrovexBiometricData CreateBiometricDataFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object ABuffer);

    /// <summary>
    /// DispId: 203
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(203)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern fenrovexBiometricData CreateBiometricDataFromFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);

    /// <summary>
    /// DispId: 204
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(204)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern fenrovexBiometricData CreateBiometricDataFromBase64StringEncrypted([In, MarshalAs(UnmanagedType.BStr)] string ABase64StringEncrypted);
  }

  [ComImport, Guid("E0B91AA0-E090-4B5D-A622-7EF07AF3E246"), CoClass(typeof(fenrovexBiometricDataClass))]
  public interface fenrovexBiometricData : IfcxBiometricData
  {
  }

  /// <summary>
  /// Methods here bind by DispId, so the gaps in the numbering are left as they are; reusing a
  /// number would route a call to a different native method. Buffers are exchanged as VARIANTs
  /// (UnmanagedType.Struct), which reach managed code as object, so callers cast the out value to
  /// the expected type themselves.
  /// </summary>
  [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("51E6987F-F781-47A4-97DF-D68A9FB6FA41")]
  public class fenrovexBiometricDataClass : IfcxBiometricData, fenrovexBiometricData
  {
    /// <summary>
    /// DispId: 202
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(202)]
    public virtual extern bool SaveToBitmapBuffer([MarshalAs(UnmanagedType.Struct)] out object ABuffer, [In] double AZoomFactor, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode, [In] double AStrokeWidthFactor);

    /// <summary>
    /// DispId: 203
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(203)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string SaveToBase64String();

    /// <summary>
    /// DispId: 213
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(213)]
    public virtual extern double ZoomFactorByArea([In] int AAreaWidth, [In] int AAreaHeight, [In] bool AInside);

    /// <summary>
    /// DispId: 214
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(214)]
    public virtual extern void SaveToBuffer([MarshalAs(UnmanagedType.Struct)] out object ABuffer);

    /// <summary>
    /// DispId: 215
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(215)]
    public virtual extern void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);

    /// <summary>
    /// DispId: 216
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(216)]
    public virtual extern bool SaveToBitmapFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] double AZoomFactor, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode, [In] double AStrokeWidthFactor);

    /// <summary>
    /// DispId: 217
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(217)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string SaveToBase64StringEncrypted();
  }

  [ComImport, Guid("434F34F8-E172-4821-BE6E-BA2CE9C44924"), CoClass(typeof(fenrovexCertificateClass))]
  public interface fenrovexCertificate : IfcxCertificate
  {
  }

  /// <summary>
  /// View takes the owner as a uint rather than IntPtr, so a window handle must be converted and
  /// fits only when its value stays within 32 bits. Equals(fenrovexCertificate) is an overload
  /// beside object.Equals, not an override, so code holding the instance as object gets reference
  /// equality instead. The Format arguments of SaveToBuffer and SaveToFile decide the stored
  /// encoding, and a password is taken only by the EqualsTo comparisons.
  /// </summary>
  [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("FFBE2B7F-CCA0-4FFB-A1DB-7DF10095C449")]
  public class fenrovexCertificateClass : IfcxCertificate, fenrovexCertificate
  {
    /// <summary>
    /// DispId: 206
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(206)]
    public virtual extern void SaveToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer, [In] fcx_CertificateFormat Format);

    /// <summary>
    /// DispId: 207
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(207)]
    public virtual extern void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In] fcx_CertificateFormat Format);

    /// <summary>
    /// DispId: 208
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(208)]
    public virtual extern void View([In] uint Owner);

    /// <summary>
    /// DispId: 213
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(213)]
    public virtual extern bool Validate();

    /// <summary>
    /// DispId: 223
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(223)]
    public virtual extern bool ValidateWithCAFile([In, MarshalAs(UnmanagedType.BStr)] string CACertificateFilename);

    /// <summary>
    /// DispId: 224
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(224)]
    public virtual extern bool ValidateWithCABuffer([In, MarshalAs(UnmanagedType.Struct)] object CACertificateBuffer);

    /// <summary>
    /// DispId: 227
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(227)]
    public virtual extern bool EqualsToCertFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In, MarshalAs(UnmanagedType.BStr)] string APassword);

    /// <summary>
    /// DispId: 228
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(228)]
    public virtual extern bool EqualsToCertBuffer([In, MarshalAs(UnmanagedType.Struct)] object ABuffer, [In, MarshalAs(UnmanagedType.BStr)] string APassword);

    /// <summary>
    /// DispId: 229
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(229)]
    public virtual extern bool Equals([In, MarshalAs(UnmanagedType.Interface)] fenrovexCertificate ACertificate);

    [DispId(301)]
    public virtual extern fcxName Subject { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    [DispId(302)]
    public virtual extern fcxName Issuer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    [DispId(303)]
    public virtual extern string SerialNumberHex { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(304)]
    public virtual extern DateTime ValidFrom { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    [DispId(305)]
    public virtual extern DateTime ValidTo { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    [DispId(306)]
    public virtual extern bool IsDemo { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    [DispId(307)]
    public virtual extern IfcxQcStatements QcStatements { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    [DispId(308)]
    public virtual extern DateTime SubjectDateOfBirth { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    [DispId(309)]
    public virtual extern string SubjectUniqueID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(310)]
    public virtual extern string IssuerUniqueID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(311)]
    public virtual extern string UserNotice { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
  }
}
