namespace fenrovex {
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("D4ECF24C-B492-470D-91F8-F9B3D3087E1E")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(fenrovexEnSign10TabletInfoClass))]
    public interface fenrovexEnSign10TabletInfo : IfcxEnSign10TabletInfo {
    }

    /// <summary>
    /// The same registration rule applies: creation needs the COM class under this Guid to be
    /// registered.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("2D9D97AA-FA83-4A1C-AB18-D9678DDC5EC2")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class fenrovexEnSign10TabletInfoClass : fenrovexEnSign10TabletInfo, IfcxEnSign10TabletInfo {
        
        /// <summary>
        /// The return value is marshalled as an interface, so the caller gets a runtime callable
        /// wrapper around the COM object, not a managed copy.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(212)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern fcxHIDInfo GetHIDInfo();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(213)]
        public virtual extern void SetAsCurrentTablet();
        
        /// <summary>
        /// The result is an int computed by the COM object from the given width. Only whole numbers
        /// cross the boundary, so any fraction is lost before it reaches managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(216)]
        public virtual extern int ScaledHeight([global::System.Runtime.InteropServices.InAttribute()] int AWidth);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(217)]
        public virtual extern int ScaledWidth([global::System.Runtime.InteropServices.InAttribute()] int AHeight);
        
        /// <summary>
        /// Connect returns its status as a bool. Disconnect (303) returns nothing, so no status is
        /// reported back through this wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(301)]
        public virtual extern bool Connect();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(303)]
        public virtual extern void Disconnect();
    }
}
