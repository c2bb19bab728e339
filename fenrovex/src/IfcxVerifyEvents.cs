/*
 * Declares the verifier's IDispatch-only event source for progress text and image-render progress,
 * plus the handler delegates and the _Event interface that presents them as .NET events. The COM
 * object invokes these methods by DispId, so 201 and 202 must stay as they are, while their order
 * in the interface has no effect.
 */
namespace fenrovex
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Dispinterface IfcxVerifyEvents
  /// </summary>
  [ComImport, Guid("AB336AB6-FF68-4635-9788-2411AEA8ACE9"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
  public interface IfcxVerifyEvents
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(201)]
    void OnProgress([In, MarshalAs(UnmanagedType.BStr)] string AText);

    /// <summary>
    /// ACurrent and ATotal reach handlers exactly as sent, with no range check in this code.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(202)]
    void OnImageRenderProgress([In] int ACurrent, [In] int ATotal);

  }

  /// <summary>
  /// Handler type of the OnImageRenderProgress event.
  /// </summary>
  [ComVisible(false)]
  public delegate void IfcxVerifyEvents_OnImageRenderProgressEventHandler([In] int ACurrent, [In] int ATotal);

  /// <summary>
  /// Handler type of the OnProgress event.
  /// </summary>
  [ComVisible(false)]
  public delegate void IfcxVerifyEvents_OnProgressEventHandler([In, MarshalAs(UnmanagedType.BStr)] string AText);

  /// <summary>
  /// Event interface IfcxVerifyEvents_Event
  /// </summary>
  [ComEventInterface(typeof(IfcxVerifyEvents), typeof(IfcxVerifyEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
  public interface IfcxVerifyEvents_Event
  {
    event IfcxVerifyEvents_OnProgressEventHandler OnProgress;

    /// <summary>
    /// Subscriptions to either event go through IfcxVerifyEvents_EventProvider, named in the
    /// ComEventInterface attribute above.
    /// </summary>
    event IfcxVerifyEvents_OnImageRenderProgressEventHandler OnImageRenderProgress;
  }
}
