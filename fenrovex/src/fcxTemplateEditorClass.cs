/*
 * Wraps the template editor, which builds its UI inside a parent window and edits an
 * fcxTemplateManager. ShowUI opens the editor on a template alone, while ShowUIFromPdfFile and
 * ShowUIFromPdfBuffer also supply a PDF, either as a path or as a VARIANT buffer. SaveToTemplate
 * writes the editor's state into a template, and CloseUI closes the UI. OnAddTemplateField is
 * raised through the COM event interface named in ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using fenrovex;

namespace fenrovex
	{
	[ComImport, Guid("7E86E153-C89A-4CE2-B4B6-4470E642A643"), CoClass(typeof(fcxTemplateEditorClass))]
	public interface fcxTemplateEditor : IfcxTemplateEditor, IfcxTemplateEditorEvents_Event
		{
		}

	[ComImport, ComSourceInterfaces("fcx.IfcxTemplateEditorEvents\0\0"), Guid("F326C02A-06B2-4149-9CC3-5B5414447F3B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class fcxTemplateEditorClass : IfcxTemplateEditor, fcxTemplateEditor, IfcxTemplateEditorEvents_Event
		{
		/// <summary>
		/// The parent window handle and the initial width and height are all passed as 32-bit ints.
		/// </summary>
		[DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateUI([In] int AParentHandle, [In] int AInitialWidth, [In] int AInitialHeight);

		/// <summary>
		/// Both PDF methods take a password string alongside the source. Supply it whenever the
		/// source PDF requires one.
		/// </summary>
		[DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ShowUIFromPdfFile([In] bool AModal, [In] [MarshalAs(UnmanagedType.Interface)] fcxTemplateManager ATemplate, [In] [MarshalAs(UnmanagedType.BStr)] string APdfFilename, [In] [MarshalAs(UnmanagedType.BStr)] string APdfPassword);

		/// <summary>
		/// Uses the same argument order as the file form, but the PDF arrives as an object
		/// marshalled as a VARIANT instead of as a BSTR path.
		/// </summary>
		[DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ShowUIFromPdfBuffer([In] bool AModal, [In] [MarshalAs(UnmanagedType.Interface)] fcxTemplateManager ATemplate, [In] [MarshalAs(UnmanagedType.Struct)] object APdfBuffer, [In] [MarshalAs(UnmanagedType.BStr)] string APdfPassword);

		/// <summary>
		/// AModal is the first argument of all three Show methods, and each of them returns a bool.
		/// </summary>
		[DispId(206), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ShowUI([In] bool AModal, [In] [MarshalAs(UnmanagedType.Interface)] fcxTemplateManager ATemplate);

		/// <summary>
		/// Takes the same fcxTemplateManager type that the Show methods receive, so one template
		/// object can be opened and later saved into.
		/// </summary>
		[DispId(207), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SaveToTemplate([In] [MarshalAs(UnmanagedType.Interface)] fcxTemplateManager ATemplate);

		[DispId(209), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseUI();

		public virtual extern event IfcxTemplateEditorEvents_OnAddTemplateFieldEventHandler OnAddTemplateField;
		}
	}
