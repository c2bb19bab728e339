/*
 * Binds a native COM object that loads and saves documents, PDFs and templates and raises events.
 * Each kind of content has load and save methods in file form, with the path passed as a BSTR, and
 * in buffer form, taking an object VARIANT in and returning one through out object. SetExtraValues
 * passes a name and a value string, while ExtraValuesClear takes none. Failing calls surface in
 * managed code as COMException.
 */
namespace fenrovex {
    /// <summary>
    /// Inheriting IfcxDocumentSchemaEvents_Event lets code that holds only this interface subscribe
    /// to the schema's events as well as call its methods.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("2865A45A-8D8E-4A36-B1FB-7CDEB2956F4E")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(fenrovexDocumentSchemaClass))]
    public interface fenrovexDocumentSchema : IfcxDocumentSchema, IfcxDocumentSchemaEvents_Event {
    }

    /// <summary>
    /// ComSourceInterfaces takes a null-separated list of full interface names ending in an extra
    /// null; renaming or moving IfcxDocumentSchemaEvents without updating this string stops event
    /// subscription from finding the source interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("B1561A18-063D-47CE-BE83-7700CCEEC6EA")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("fenrovex.IfcxDocumentSchemaEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class fenrovexDocumentSchemaClass : fenrovexDocumentSchema, IfcxDocumentSchema, IfcxDocumentSchemaEvents_Event {
        
        /// <summary>
        /// A separate call from ExtraValuesClear with its own DispId; which state it resets is
        /// decided by the native object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(202)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Takes no name, so no single extra value can be dropped through this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        public virtual extern void ExtraValuesClear();
        
        /// <summary>
        /// Only the path text crosses; no managed check that the file exists is made, so a bad path
        /// shows up as a COMException from the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(207)]
        public virtual extern void LoadPDFFromFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);
        
        /// <summary>
        /// Buffer crosses as a VARIANT, so a byte[] arrives as a SAFEARRAY of bytes, the same form
        /// that fenrovexDisplayImagesClass.AddFromBuffer uses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(208)]
        public virtual extern void LoadPDFFromBuffer([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Buffer);
        
        /// <summary>
        /// Pairs by name with SaveToFile, as LoadPDFFromFile does with SavePDFToFile and
        /// LoadTemplateFromFile with SaveTemplateToFile.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(209)]
        public virtual extern void LoadFromFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);
        
        /// <summary>
        /// Takes no format argument, unlike fenrovexCertificateClass.SaveToFile, so the output form
        /// is chosen by calling this, SavePDFToFile or SaveTemplateToFile.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(210)]
        public virtual extern void SaveToFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);
        
        /// <summary>
        /// A null Filename marshals as a null BSTR, and the native object decides how to treat it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(211)]
        public virtual extern void SavePDFToFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);
        
        /// <summary>
        /// The out object holds whatever VARIANT the native side fills; check its runtime type
        /// before casting, as with every out buffer here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(212)]
        public virtual extern void SavePDFToBuffer([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object Buffer);
        
        /// <summary>
        /// Its result has the object type that LoadFromBuffer takes, so it can be handed to that
        /// method without conversion.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(213)]
        public virtual extern void SaveToBuffer([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object Buffer);
        
        /// <summary>
        /// Accepts the object from SaveToBuffer as it is; a managed byte[] also works, marshalled
        /// as a SAFEARRAY of bytes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(214)]
        public virtual extern void LoadFromBuffer([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Buffer);
        
        /// <summary>
        /// Same file-name marshalling as LoadPDFFromFile; separate DispIds keep template and
        /// document loading apart for late-bound callers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(215)]
        public virtual extern void LoadTemplateFromFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);
        
        /// <summary>
        /// Buffer counterpart of LoadTemplateFromFile, taking the object VARIANT form that
        /// SaveTemplateToBuffer returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(216)]
        public virtual extern void LoadTemplateFromBuffer([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Buffer);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(217)]
        public virtual extern void SaveTemplateToFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);
        
        /// <summary>
        /// Out-buffer form of SaveTemplateToFile; its value can go straight to
        /// LoadTemplateFromBuffer because both use object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(218)]
        public virtual extern void SaveTemplateToBuffer([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object Buffer);
        
        /// <summary>
        /// Name and Value both cross as BSTRs; a null string arrives as a null BSTR rather than an
        /// empty one, so pass string.Empty when an empty value is meant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(220)]
        public virtual extern void SetExtraValues([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
    }
}
