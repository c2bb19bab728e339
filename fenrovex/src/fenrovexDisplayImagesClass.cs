namespace fenrovex {
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("C150CA2C-9A88-41F8-910F-09CC2D54225A")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(fenrovexDisplayImagesClass))]
    public interface fenrovexDisplayImages : IfcxDisplayImages {
    }

    /// <summary>
    /// Same creation rule as the cursor manager: the Guid names the COM class that must be
    /// registered. Instances are passed to fenrovexDisplayManagerClass.ShowSlides through the
    /// fenrovexDisplayImages interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("53B5F842-6B94-45C9-878C-243123B622DF")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class fenrovexDisplayImagesClass : fenrovexDisplayImages, IfcxDisplayImages {
        
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT, so a managed byte[] arrives as a
        /// SAFEARRAY of bytes. The fcx_ImageFormat value is passed as its underlying enum value
        /// and must match the encoding of the bytes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(204)]
        public virtual extern void AddFromBuffer([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object AByteArray, [global::System.Runtime.InteropServices.InAttribute()] fcx_ImageFormat AFormat);
        
        /// <summary>
        /// This Clear has DispId 205 on this class. The Clear on the document schema uses 202, so
        /// the ids are per interface and cannot be copied between classes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        public virtual extern void Clear();
        
        /// <summary>
        /// The file name goes across as a BSTR, and the COM object opens the file itself. A
        /// relative path is therefore resolved by that process, not by any managed Path call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(206)]
        public virtual extern void AddFromFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AFilename, [global::System.Runtime.InteropServices.InAttribute()] fcx_ImageFormat AFormat);
    }
}
