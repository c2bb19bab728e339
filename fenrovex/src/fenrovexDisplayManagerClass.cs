/*
 * Binds a native display COM object through an interface holding the IID and a creatable class
 * holding the CLSID. ShowSlides takes a fenrovexDisplayImages collection, filled beforehand
 * through AddFromBuffer or AddFromFile, as an interface pointer, plus an interval. StopShow, Pause
 * and Resume take no arguments and act only on the native object's own state, while the two
 * ShowSlideFromFile calls take a single file name instead of a collection.
 */
namespace fenrovex {
    /// <summary>
    /// Empty body: members come from IfcxDisplayManager, and CoClass maps new
    /// fenrovexDisplayManager() to fenrovexDisplayManagerClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("A97ED5E1-C707-4E85-BC73-68D1C6294B03")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(fenrovexDisplayManagerClass))]
    public interface fenrovexDisplayManager : IfcxDisplayManager {
    }

    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("A0E97363-38DA-4513-AC42-0AA8F030DFBC")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class fenrovexDisplayManagerClass : fenrovexDisplayManager, IfcxDisplayManager {
        
        /// <summary>
        /// AIntervalTimeSec is a whole number, so an interval of 2.5 must be rounded to 2 or 3
        /// before the call; ASlides crosses as a COM interface pointer, so a null argument arrives
        /// as a null pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(201)]
        public virtual extern void ShowSlides([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] fenrovexDisplayImages ASlides, [global::System.Runtime.InteropServices.InAttribute()] int AIntervalTimeSec);
        
        /// <summary>
        /// Takes no argument naming a show, so it acts on whatever the native object is currently
        /// showing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(202)]
        public virtual extern void StopShow();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        public virtual extern void Pause();
        
        /// <summary>
        /// Pairs by name with Pause; neither passes any position or state through managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(206)]
        public virtual extern void Resume();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(207)]
        public virtual extern void ShowSlideFromFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AFilename);
        
        /// <summary>
        /// Takes the same BSTR file name as ShowSlideFromFile plus one bool; the two have separate
        /// DispIds, so late-bound callers must pick 207 or 208 explicitly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(208)]
        public virtual extern void ShowSlideFromFile2([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AFilename, [global::System.Runtime.InteropServices.InAttribute()] bool AClearExternalDeviceTabletScreen);
    }
}
