/*
 * Wraps a COM monitor manager so .NET code can call it directly. Because fcxMonitorManager carries
 * a CoClass attribute, new fcxMonitorManager() activates fcxMonitorManagerClass, and each extern
 * member forwards to the COM object under its DispId. The wrapper holds no managed state, so every
 * call crosses into the registered server.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("809D5E74-116D-4FA2-BDB1-92FBBFD636A4"), CoClass(typeof(fcxMonitorManagerClass))]
    public interface fcxMonitorManager : IfcxMonitorManager
    {
    }

    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("C325EB49-D415-49BA-9F3B-DC97B6C60471"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class fcxMonitorManagerClass : IfcxMonitorManager, fcxMonitorManager
    {
        /// <summary>
        /// ADurationSec goes to the server unchanged, since nothing on this side checks its range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
        public virtual extern void Identify([In] int ADurationSec);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
        public virtual extern void TurnOffAllSecondaryMonitors();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
        public virtual extern void TurnOnAllSecondaryMonitors();
        /// <summary>
        /// The monitor result is marshaled as a COM interface pointer, so the caller gets a
        /// runtime-callable wrapper around the server object rather than managed data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(208)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxMonitorInfo GetMonitorFromTabletPCModel([In] fcx_TabletPCModel ATabletPCModel);
    }
}
