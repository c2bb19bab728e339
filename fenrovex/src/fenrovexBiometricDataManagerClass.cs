namespace fenrovex
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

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
}
