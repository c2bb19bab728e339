namespace fenrovex
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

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
