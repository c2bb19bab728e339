/*
 * Binds a native cursor-handling COM object through an interface holding the IID and a creatable
 * class holding the CLSID. Most calls take and return nothing, so any state linking a setting call
 * to its removal lives in the native object. Only RectConstraints hands a string back to managed
 * code, and RectConstraintsRemove takes a string named ARectConstraintsId, so a caller that wants
 * to undo one rectangle must keep that value.
 */
namespace fenrovex {
    /// <summary>
    /// Empty body: the members come from IfcxCursorManager, and CoClass makes new
    /// fenrovexCursorManager() create fenrovexCursorManagerClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("6B23F3B4-22DE-43F3-9EBF-A221BEEDEF0D")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(fenrovexCursorManagerClass))]
    public interface fenrovexCursorManager : IfcxCursorManager {
    }

    /// <summary>
    /// Implementing both interfaces lets one instance be passed wherever either interface is
    /// expected, since no class interface is generated.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("9F526DFE-286B-41B6-A005-747852CDE9DA")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class fenrovexCursorManagerClass : fenrovexCursorManager, IfcxCursorManager {
        
        /// <summary>
        /// The extern InternalCall bodies are supplied by the runtime, which forwards each call to
        /// the COM object. The DispId must match the type library entry. Changing the DispId breaks
        /// callers that bind by dispatch id.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(201)]
        public virtual extern void PrimaryMonitorConstraints();
        
        /// <summary>
        /// Takes no identifier, unlike RectConstraintsRemove, so nothing has to be kept between
        /// this call and PrimaryMonitorConstraints.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(202)]
        public virtual extern void PrimaryMonitorConstraintsRemove();
        
        /// <summary>
        /// Takes no arguments; to drop a single rectangle, pass its string to RectConstraintsRemove
        /// instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(203)]
        public virtual extern void ClearAllConstraints();
        
        /// <summary>
        /// The four ints go in left, top, right, bottom order, so a 100 by 50 box at (10, 20) is
        /// passed as 10, 20, 110, 70, not as a width and height.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(204)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string RectConstraints([global::System.Runtime.InteropServices.InAttribute()] int ALeft, [global::System.Runtime.InteropServices.InAttribute()] int ATop, [global::System.Runtime.InteropServices.InAttribute()] int ARight, [global::System.Runtime.InteropServices.InAttribute()] int ABottom);
        
        /// <summary>
        /// A null string marshals as a null BSTR, so the native object then receives no id at all.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        public virtual extern void RectConstraintsRemove([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ARectConstraintsId);
        
        /// <summary>
        /// Returns nothing to managed code, and RestoreCursorPosition takes nothing, so any
        /// position passed between the two stays inside the native object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(206)]
        public virtual extern void GetCursorPosition();
        
        /// <summary>
        /// Placing this call in a finally block after GetCursorPosition keeps the pair together
        /// even when code in between throws.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(207)]
        public virtual extern void RestoreCursorPosition();
        
        /// <summary>
        /// Like the primary-monitor pair, this add and remove pair takes no arguments and hands
        /// nothing back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(211)]
        public virtual extern void MouseConstraints();
        
        /// <summary>
        /// A failing HRESULT from this or any other stub here surfaces in managed code as a
        /// COMException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(212)]
        public virtual extern void MouseConstraintsRemove();
    }
}
