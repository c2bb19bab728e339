namespace fenrovex {
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("6B23F3B4-22DE-43F3-9EBF-A221BEEDEF0D")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(fenrovexCursorManagerClass))]
    public interface fenrovexCursorManager : IfcxCursorManager {
    }
    
    /// <summary>
    /// The runtime creates this wrapper from the COM class registered under the Guid below, so
    /// constructing it fails unless that class is registered on the machine. With
    /// ClassInterfaceType.None no class interface is generated, and every call goes through the
    /// interfaces listed on the class.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("9F526DFE-286B-41B6-A005-747852CDE9DA")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class fenrovexCursorManagerClass : fenrovexCursorManager, IfcxCursorManager {
        
        /// <summary>
        /// The extern InternalCall bodies are supplied by the runtime, which forwards each call to
        /// the COM object. The DispId must match the type library entry. Renaming the method is
        /// harmless, but changing the DispId breaks callers that bind by dispatch id.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(201)]
        public virtual extern void PrimaryMonitorConstraints();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(202)]
        public virtual extern void PrimaryMonitorConstraintsRemove();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(203)]
        public virtual extern void ClearAllConstraints();
        
        /// <summary>
        /// The four edges travel as plain 32-bit ints and the result comes back as a BSTR.
        /// RectConstraintsRemove takes a BSTR id, so keep the returned string if the rectangle has
        /// to be removed one at a time.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(204)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string RectConstraints([global::System.Runtime.InteropServices.InAttribute()] int ALeft, [global::System.Runtime.InteropServices.InAttribute()] int ATop, [global::System.Runtime.InteropServices.InAttribute()] int ARight, [global::System.Runtime.InteropServices.InAttribute()] int ABottom);
        
        /// <summary>
        /// The id is marshalled as a BSTR. A null C# string is passed as a null BSTR, not as an
        /// empty one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        public virtual extern void RectConstraintsRemove([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ARectConstraintsId);
        
        /// <summary>
        /// Nothing is returned through this wrapper, so any position it reads stays inside the COM
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(206)]
        public virtual extern void GetCursorPosition();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(207)]
        public virtual extern void RestoreCursorPosition();
        
        /// <summary>
        /// The DispIds jump from 207 to 211 here. Keep the values as they are, because they have to
        /// line up with the registered type library and not with a sequence.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(211)]
        public virtual extern void MouseConstraints();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(212)]
        public virtual extern void MouseConstraintsRemove();
    }
    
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
        /// SAFEARRAY of bytes. The fenrovex_ImageFormat value is passed as its underlying enum value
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
    
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("A97ED5E1-C707-4E85-BC73-68D1C6294B03")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(fenrovexDisplayManagerClass))]
    public interface fenrovexDisplayManager : IfcxDisplayManager {
    }
    
    /// <summary>
    /// This wrapper drives slides on the pad. The images object passed in is a COM interface
    /// pointer, so the caller and the COM side share one set of images rather than a managed copy.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("A0E97363-38DA-4513-AC42-0AA8F030DFBC")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class fenrovexDisplayManagerClass : fenrovexDisplayManager, IfcxDisplayManager {
        
        /// <summary>
        /// The interval is an int number of seconds, so fractions of a second cannot be expressed.
        /// ASlides is marshalled as an interface pointer, and null is sent as a null pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(201)]
        public virtual extern void ShowSlides([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] fenrovexDisplayImages ASlides, [global::System.Runtime.InteropServices.InAttribute()] int AIntervalTimeSec);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(202)]
        public virtual extern void StopShow();
        
        /// <summary>
        /// Pause and Resume sit at DispIds 205 and 206 after StopShow at 202. The gap must be kept
        /// for late-bound callers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        public virtual extern void Pause();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(206)]
        public virtual extern void Resume();
        
        /// <summary>
        /// The file name is a BSTR. This overload sends no screen-clearing flag; ShowSlideFromFile2
        /// adds one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(207)]
        public virtual extern void ShowSlideFromFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AFilename);
        
        /// <summary>
        /// The bool travels with default COM interop marshalling, which is VARIANT_BOOL, so true
        /// arrives as -1 and not as 1.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(208)]
        public virtual extern void ShowSlideFromFile2([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AFilename, [global::System.Runtime.InteropServices.InAttribute()] bool AClearExternalDeviceTabletScreen);
    }
    
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("2865A45A-8D8E-4A36-B1FB-7CDEB2956F4E")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(fenrovexDocumentSchemaClass))]
    public interface fenrovexDocumentSchema : IfcxDocumentSchema, IfcxDocumentSchemaEvents_Event {
    }
    
    /// <summary>
    /// The ComSourceInterfaces string is a list of event interfaces separated by null characters
    /// and ended by a double null. Removing the trailing "\0\0" would change how the runtime parses
    /// the list and could break event hookup through IfcxDocumentSchemaEvents_Event.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("B1561A18-063D-47CE-BE83-7700CCEEC6EA")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("fenrovex.IfcxDocumentSchemaEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class fenrovexDocumentSchemaClass : fenrovexDocumentSchema, IfcxDocumentSchema, IfcxDocumentSchemaEvents_Event {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(202)]
        public virtual extern void Clear();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        public virtual extern void ExtraValuesClear();
        
        /// <summary>
        /// Loading a PDF and loading a document are separate dispatch members (207 and 209). A PDF
        /// path passed to LoadFromFile goes through a different entry point.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(207)]
        public virtual extern void LoadPDFFromFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);
        
        /// <summary>
        /// The buffer is marshalled as a VARIANT. Pass a byte[] so it arrives as a SAFEARRAY of
        /// bytes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(208)]
        public virtual extern void LoadPDFFromBuffer([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Buffer);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(209)]
        public virtual extern void LoadFromFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(210)]
        public virtual extern void SaveToFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(211)]
        public virtual extern void SavePDFToFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);
        
        /// <summary>
        /// The out object receives a VARIANT that the runtime converts back, normally to a byte[]
        /// when the COM side returns a byte SAFEARRAY. Check the type before casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(212)]
        public virtual extern void SavePDFToBuffer([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object Buffer);
        
        /// <summary>
        /// This has the same out VARIANT rule as SavePDFToBuffer, but it holds the document form
        /// rather than the PDF form.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(213)]
        public virtual extern void SaveToBuffer([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object Buffer);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(214)]
        public virtual extern void LoadFromBuffer([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Buffer);
        
        /// <summary>
        /// Templates have their own load and save members (215 to 218), separate from document and
        /// PDF data.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(215)]
        public virtual extern void LoadTemplateFromFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(216)]
        public virtual extern void LoadTemplateFromBuffer([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Buffer);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(217)]
        public virtual extern void SaveTemplateToFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(218)]
        public virtual extern void SaveTemplateToBuffer([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object Buffer);
        
        /// <summary>
        /// This jumps to DispId 220 after 218. Both name and value are BSTRs, and ExtraValuesClear
        /// (205) is the separate member for removing them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(220)]
        public virtual extern void SetExtraValues([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
    }
    
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("ED016657-4D44-410E-BE6D-FD4CC630E027")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(fenrovexDocumentViewerClass))]
    public interface fenrovexDocumentViewer : IfcxDocumentViewer, IfcxDocumentViewerEvents_Event {
    }
    
    /// <summary>
    /// The events come from IfcxDocumentViewerEvents. The same "\0\0" list terminator rule applies
    /// as on the document schema class.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("fenrovex.IfcxDocumentViewerEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("74DBD5B9-2E17-408D-A04F-4155C963449A")]
    public class fenrovexDocumentViewerClass : fenrovexDocumentViewer, IfcxDocumentViewer, IfcxDocumentViewerEvents_Event {
        
        /// <summary>
        /// The parent window handle is taken as a 32-bit int. The width, height and toolbar flag
        /// are passed unchanged to the COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(201)]
        public virtual extern void CreateUI([global::System.Runtime.InteropServices.InAttribute()] int AParentHandle, [global::System.Runtime.InteropServices.InAttribute()] int AInitialWidth, [global::System.Runtime.InteropServices.InAttribute()] int AInitialHeight, [global::System.Runtime.InteropServices.InAttribute()] bool AToolbarVisible);
        
        /// <summary>
        /// Returns a VARIANT_BOOL converted to bool. AModal is sent as a VARIANT_BOOL. The password
        /// is a BSTR and the template is an interface pointer, and a null template is sent as a
        /// null pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(204)]
        public virtual extern bool ShowUIFromPdfFile([global::System.Runtime.InteropServices.InAttribute()] bool AModal, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string APdfFilename, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string APdfPassword, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] fcxTemplateManager ATemplate);
        
        /// <summary>
        /// This is the same contract as ShowUIFromPdfFile, except the PDF arrives as a VARIANT. Use
        /// a byte[] so it marshals as a SAFEARRAY of bytes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        public virtual extern bool ShowUIFromPdfBuffer([global::System.Runtime.InteropServices.InAttribute()] bool AModal, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object APdfBuffer, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string APdfPassword, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] fcxTemplateManager ATemplate);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(206)]
        public virtual extern void CloseUI();
        
        /// <summary>
        /// The navigation, zoom and scroll members take no arguments. They act on whatever the COM
        /// viewer currently shows.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(209)]
        public virtual extern void FirstPage();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(210)]
        public virtual extern void PreviousPage();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(211)]
        public virtual extern void NextPage();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(212)]
        public virtual extern void LastPage();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(214)]
        public virtual extern void ZoomIn();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(215)]
        public virtual extern void ZoomOut();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(216)]
        public virtual extern void ZoomFitPage();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(217)]
        public virtual extern void ZoomFitWidth();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(218)]
        public virtual extern void ScrollLeft();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(219)]
        public virtual extern void ScrollRight();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(220)]
        public virtual extern void ScrollUp();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(221)]
        public virtual extern void ScrollDown();
        
        /// <summary>
        /// The field is passed as an interface pointer and the result comes back as a bool
        /// converted from VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(224)]
        public virtual extern bool GoToSignatureField([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] fcxSignatureField AField);
        
        public virtual extern event IfcxDocumentViewerEvents_OnTemplateFieldClickEventHandler OnTemplateFieldClick;
        
        public virtual extern event IfcxDocumentViewerEvents_OnLoadEndEventHandler OnLoadEnd;
        
        public virtual extern event IfcxDocumentViewerEvents_OnButtonStatusUpdateEventHandler OnButtonStatusUpdate;
    }
    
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
