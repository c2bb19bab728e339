/*
 * Binds a native COM object that holds biometric data to managed code: the interface carries the
 * IID and names its creatable class, and the class carries the CLSID and declares extern stubs
 * that the runtime routes to the native object by DispId. Strings cross as BSTRs, and byte buffers
 * come back as VARIANTs through out object parameters. Instances also come back, typed as the
 * interface, from the CreateBiometricDataFrom methods of fenrovexBiometricDataManagerClass.
 */
namespace fenrovex
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The body is empty because every member comes from IfcxBiometricData; CoClass lets code write
  /// new fenrovexBiometricData() and get a fenrovexBiometricDataClass.
  /// </summary>
  [ComImport, Guid("E0B91AA0-E090-4B5D-A622-7EF07AF3E246"), CoClass(typeof(fenrovexBiometricDataClass))]
  public interface fenrovexBiometricData : IfcxBiometricData
  {
  }

  /// <summary>
  /// SaveToBitmapBuffer and SaveToBitmapFile take the same six rendering arguments in the same
  /// order and return a bool, and ZoomFactorByArea returns a double of the same type as
  /// AZoomFactor; out object buffers hold whatever VARIANT the native side fills, so check the
  /// runtime type before casting.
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
}
