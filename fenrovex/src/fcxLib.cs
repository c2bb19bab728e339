using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using fenrovex;

namespace fenrovex
	{
	[ComImport, Guid("9893D43A-EED5-4DD7-88BC-F062237FE109"), CoClass(typeof(fcxSignatureSchemasClass))]
	public interface fcxSignatureSchemas : IfcxSignatureSchemas
		{
		}

	/// <summary>
	/// ComImport classes have no managed bodies. The Guid is the CLSID used to create the
	/// registered COM class, so it must not change, or construction fails with a
	/// class-not-registered error.
	/// </summary>
	[ComImport, Guid("8E064CF0-5E55-4E05-B162-375E355C63F4"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class fcxSignatureSchemasClass : IfcxSignatureSchemas, fcxSignatureSchemas
		{
		/// <summary>
		/// Every extern member is dispatched by its DispId, which must equal the type library's
		/// value. Keep the member order and DispIds unchanged, since the runtime binds through the
		/// interface layout.
		/// </summary>
		[DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern fcxSignatureSchema Add([In, MarshalAs(UnmanagedType.BStr)] string FieldId);

		[DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();
		}

	[ComImport, Guid("D26DF2F9-79B2-49F6-BFCF-033E922ACAAB"), CoClass(typeof(fcxSignaturesClass))]
	public interface fcxSignatures : IfcxSignatures
		{
		}

	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("6D3074B8-59B9-4E98-801E-0F24D612B466")]
	public class fcxSignaturesClass : IfcxSignatures, fcxSignatures
		{
		[DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid();
		[DispId(201)]
		public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(202), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern fcxSignature Item([In] int AIndex);
		}

	[ComImport, Guid("71D98DCD-41B3-4560-AC78-FF6348283E09"), CoClass(typeof(fcxStampClass))]
	public interface fcxStamp : IfcxStamp
		{
		}

	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("4D681162-6265-40B4-A868-DCB53F858A02")]
	public class fcxStampClass : IfcxStamp, fcxStamp
		{
		[DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);

		[DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);

		[DispId(207), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();
		}

	[ComImport, Guid("BA44DAA1-31B0-4D32-A4D9-51B073F0B5BC"), CoClass(typeof(fcxStreamClass))]
	public interface fcxStream : IfcxStream
		{
		}

	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("801C7233-B0F7-424F-BA35-9A6241BA5A34")]
	public class fcxStreamClass : IfcxStream, fcxStream
		{
		[DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		[DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);

		[DispId(206), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
		}

	[ComImport, Guid("C69A01CD-B572-47EF-9C85-0B715F10F476"), CoClass(typeof(fcxTabletInfoClass))]
	public interface fenrovexTabletInfo : IfcxTabletInfo
		{
		}

	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("9A82BBA5-DA7D-4F9F-AE54-D89E255BD32C")]
	public class fcxTabletInfoClass : IfcxTabletInfo, fenrovexTabletInfo
		{
		[DispId(212), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern fcxHIDInfo GetHIDInfo();

		[DispId(213), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetAsCurrentTablet();

		/// <summary>
		/// ScaledHeight takes a width and ScaledWidth takes a height. The argument is the other
		/// dimension, not the one being returned.
		/// </summary>
		[DispId(216), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ScaledHeight([In] int AWidth);

		[DispId(217), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ScaledWidth([In] int AHeight);
		}

	[ComImport, Guid("FD43C4A8-1E53-4510-A66F-E92E5C399832"), CoClass(typeof(fcxTabletUIButtonsClass))]
	public interface fcxTabletUIButtons : IfcxTabletUIButtons
		{
		}

	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("DB59B1E9-4C14-4B36-A58A-46D91CEF3804")]
	public class fcxTabletUIButtonsClass : IfcxTabletUIButtons, fcxTabletUIButtons
		{
		[DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		[DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern fcxTabletUIButton Add();
		}

	[ComImport, Guid("47C7BB4A-4188-40E8-B84F-3F4B8BEAF020"), CoClass(typeof(fcxTabletUIFormClass))]
	public interface fcxTabletUIForm : IfcxTabletUIForm, IfcxTabletUIFormEvents_Event
		{
		}

	/// <summary>
	/// The event source list is a null-separated string that ends in a double null. The interface
	/// name must match the type library exactly, or event subscription through
	/// IfcxTabletUIFormEvents_Event fails at run time.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("fcx.IfcxTabletUIFormEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("F27C6DFE-9F80-47B9-BFFA-3C1158A06A31")]
	public class fcxTabletUIFormClass : IfcxTabletUIForm, fcxTabletUIForm, IfcxTabletUIFormEvents_Event
		{
		[DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		public virtual extern event IfcxTabletUIFormEvents_OnShowEventHandler OnShow;

		public virtual extern event IfcxTabletUIFormEvents_OnButtonClickEventHandler OnButtonClick;

		public virtual extern event IfcxTabletUIFormEvents_OnBeforePaintEventHandler OnBeforePaint;
		}

	[ComImport, Guid("AA329AF8-BFF2-4AA8-931F-34BADB08C9DA"), CoClass(typeof(fcxTabletUIManagerClass))]
	public interface fcxTabletUIManager : IfcxTabletUIManager
		{
		}

	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("83C24632-ED94-4E13-ADFE-D1F72FB1B2F2"), ClassInterface(ClassInterfaceType.None)]
	public class fcxTabletUIManagerClass : IfcxTabletUIManager, fcxTabletUIManager
		{
		[DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In, MarshalAs(UnmanagedType.Interface)] fcxTabletUIForm AForm);

		[DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Hide();
		}

	[ComImport, Guid("FD69FE1F-9688-4E89-BA1C-D3031C22200E"), CoClass(typeof(fcxTabletUIToolBarsClass))]
	public interface fcxTabletUIToolBars : IfcxTabletUIToolBars
		{
		}

	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("497178C4-BE10-4FCC-99BA-4AC66F3FD3E5")]
	public class fcxTabletUIToolBarsClass : IfcxTabletUIToolBars, fcxTabletUIToolBars
		{
		[DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		[DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern fcxTabletUIToolBar Add();
		}

	[ComImport, Guid("BE4EC337-AFE9-472B-801E-34D6DF8A85ED"), CoClass(typeof(fcxTabletsClass))]
	public interface fcxTablets : IfcxTablets
		{
		}

	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("F9F42718-F625-44E5-A769-E06F88FFA42A")]
	public class fcxTabletsClass : IfcxTablets, fcxTablets
		{
		[DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IndexOfModelId([In, MarshalAs(UnmanagedType.BStr)] string AModelId);
		}

	[ComImport, Guid("7E86E153-C89A-4CE2-B4B6-4470E642A643"), CoClass(typeof(fcxTemplateEditorClass))]
	public interface fcxTemplateEditor : IfcxTemplateEditor, IfcxTemplateEditorEvents_Event
		{
		}

	/// <summary>
	/// The same event-source rule applies here for IfcxTemplateEditorEvents. The name and its
	/// double-null terminator must stay intact.
	/// </summary>
	[ComImport, ComSourceInterfaces("fcx.IfcxTemplateEditorEvents\0\0"), Guid("F326C02A-06B2-4149-9CC3-5B5414447F3B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class fcxTemplateEditorClass : IfcxTemplateEditor, fcxTemplateEditor, IfcxTemplateEditorEvents_Event
		{
		/// <summary>
		/// The parent window handle is passed as a 32-bit int, matching the type library signature.
		/// </summary>
		[DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateUI([In] int AParentHandle, [In] int AInitialWidth, [In] int AInitialHeight);

		/// <summary>
		/// Both PDF overloads take a password string alongside the source. Supply it whenever the
		/// source PDF requires one.
		/// </summary>
		[DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ShowUIFromPdfFile([In] bool AModal, [In] [MarshalAs(UnmanagedType.Interface)] fcxTemplateManager ATemplate, [In] [MarshalAs(UnmanagedType.BStr)] string APdfFilename, [In] [MarshalAs(UnmanagedType.BStr)] string APdfPassword);

		/// <summary>
		/// APdfBuffer is marshalled as a VARIANT (UnmanagedType.Struct), so the byte content
		/// reaches the component wrapped in a VARIANT rather than as a managed array reference.
		/// </summary>
		[DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ShowUIFromPdfBuffer([In] bool AModal, [In] [MarshalAs(UnmanagedType.Interface)] fcxTemplateManager ATemplate, [In] [MarshalAs(UnmanagedType.Struct)] object APdfBuffer, [In] [MarshalAs(UnmanagedType.BStr)] string APdfPassword);

		/// <summary>
		/// ShowUI, ShowUIFromPdfFile and ShowUIFromPdfBuffer all return bool and take AModal as
		/// their first argument.
		/// </summary>
		[DispId(206), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ShowUI([In] bool AModal, [In] [MarshalAs(UnmanagedType.Interface)] fcxTemplateManager ATemplate);

		[DispId(207), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SaveToTemplate([In] [MarshalAs(UnmanagedType.Interface)] fcxTemplateManager ATemplate);

		[DispId(209), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseUI();

		public virtual extern event IfcxTemplateEditorEvents_OnAddTemplateFieldEventHandler OnAddTemplateField;
		}

	[ComImport, Guid("7CE23EB4-01EA-48AD-A8B2-B60D6D278F97"), CoClass(typeof(fcxTerminalServerClass))]
	public interface fcxTerminalServer : IfcxTerminalServer
		{
		}

	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("40DF316C-B181-4B50-878C-541F6B9D3778")]
	public class fcxTerminalServerClass : IfcxTerminalServer, fcxTerminalServer
		{
		[DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ShowSettingUI();

		/// <summary>
		/// OpenSession and CloseSession are declared as a pair on the terminal-server class.
		/// </summary>
		[DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenSession();

		[DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseSession();

		[DispId(208), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClientCleanProcess();

		[DispId(211), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ClientTabletIsSupported([In] [MarshalAs(UnmanagedType.Interface)] fenrovexTabletInfo ATabletInfo);

		[DispId(212), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int TestConnection();

		/// <summary>
		/// SetClientLog returns a bool result that callers can check.
		/// </summary>
		[DispId(213), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SetClientLog([In] bool AActive);

		/// <summary>
		/// The log buffer comes back as a VARIANT out parameter. Callers must inspect the returned
		/// object's runtime type before casting it.
		/// </summary>
		[DispId(214), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ClientLogBuffer([MarshalAs(UnmanagedType.Struct)] out object ALogBuffer);
		}
	}
