/*
 * Declares the dual COM interface that identifies monitors for a given duration, has an Update
 * call, turns all secondary monitors off or on, and looks up the monitor for a tablet PC model.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("809D5E74-116D-4FA2-BDB1-92FBBFD636A4")]
    public interface IfcxMonitorManager
    {
        /// <summary>
        /// ADurationSec is passed as a 32-bit int.
        /// </summary>
        [DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
        void Identify([In] int ADurationSec);
        [DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        [DispId(206), MethodImpl(MethodImplOptions.InternalCall)]
        void TurnOffAllSecondaryMonitors();
        [DispId(207), MethodImpl(MethodImplOptions.InternalCall)]
        void TurnOnAllSecondaryMonitors();
        /// <summary>
        /// The result comes back as an interface pointer wrapped in an RCW of type
        /// fcxMonitorInfo.
        /// </summary>
        [DispId(208), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        fcxMonitorInfo GetMonitorFromTabletPCModel([In] fcx_TabletPCModel ATabletPCModel);
    }
}
