using System;
using System.Runtime.InteropServices;


namespace fenrovex
{
	/// <summary>
	/// Fixed GUIDs give each enum a stable COM identity, so COM clients see the same type across
	/// builds; changing a GUID breaks callers bound to the old one.
	/// </summary>
	[Guid("8FA27E91-E148-4C06-B9BA-AB22DBC79EFB")]
	public enum fcx_TabletPCModel
	{
		/// <summary>
		/// Values are explicit and travel across the interop boundary as plain integers, so a new
		/// model must take the next unused number and existing numbers must never be reused or
		/// renumbered.
		/// </summary>
		fcx_TabletPCModel_Unknown = 0,
		fcx_TabletPCModel_Generic = 1,
		fcx_TabletPCModel_AsusB121 = 2,
		fcx_TabletPCModel_AsusEP121 = 3,
		fcx_TabletPCModel_FujitsuQ550 = 4,
		fcx_TabletPCModel_SamsungSlate7 = 5,
		fcx_TabletPCModel_HPEliteBook2760p = 6,
		fcx_TabletPCModel_EuronovateEnSign = 7,
		fcx_TabletPCModel_PanasonicToughBook = 8,
		fcx_TabletPCModel_SamsungAtivSmartPC = 9,
		fcx_TabletPCModel_ViewSonicPD1011 = 10,
		fcx_TabletPCModel_WacomAdonis = 11,
		fcx_TabletPCModel_DellLatitude10 = 12,
		fcx_TabletPCModel_SonyVaioDuo11 = 13,
		fcx_TabletPCModel_MotionComputingCL900 = 14,
		fcx_TabletPCModel_MotionComputingC5_F5 = 15,
		fcx_TabletPCModel_MicrosoftSurfacePro = 16,
		fcx_TabletPCModel_SonyVaioDuo13 = 17,
		fcx_TabletPCModel_LenovoThinkPadTablet2 = 18,
		fcx_TabletPCModel_LenovoThinkPadHelix = 19,
		fcx_TabletPCModel_ArborM1042 = 20,
		fcx_TabletPCModel_ToshibaPortegeZ10t = 21,
		fcx_TabletPCModel_SamsungAtivTab3 = 22,
		fcx_TabletPCModel_AsusTaichi21 = 23,
		fcx_TabletPCModel_FujitsuQ704 = 24,
		fcx_TabletPCModel_AsusTaichi31 = 25,
		fcx_TabletPCModel_ElcomSecureSign = 26,
		fcx_TabletPCModel_DellVenue8 = 27,
		fcx_TabletPCModel_DellVenue11 = 28,
		fcx_TabletPCModel_FujitsuT902 = 29,
		fcx_TabletPCModel_FujitsuQ584 = 30,
		fcx_TabletPCModel_FujitsuT904 = 31,
		fcx_TabletPCModel_HPElitePad1000 = 32,
		fcx_TabletPCModel_EuronovateEnSign12M = 33,
		fcx_TabletPCModel_WacomCintiqCompanion13HD = 34,
		fcx_TabletPCModel_WacomCintiqCompanionHybrid13HD = 35,
		fcx_TabletPCModel_LenovoThinkPad10 = 36,
		fcx_TabletPCModel_HPEliteBookRevolve810 = 37,
		fcx_TabletPCModel_MicrosoftSurfacePro3 = 38,
		/// <summary>
		/// GenericExternal comes after the named models rather than next to Generic at 1, since
		/// inserting it there would have shifted every later value.
		/// </summary>
		fcx_TabletPCModel_WacomDTU1031X = 39,
		fcx_TabletPCModel_GetacF110 = 40,
		fcx_TabletPCModel_HPProX2612 = 41,
		fcx_TabletPCModel_LenovoThinkPadHelix2 = 42,
		fcx_TabletPCModel_HPProTablet408 = 43,
		fcx_TabletPCModel_BancorTablet10 = 44,
		fcx_TabletPCModel_WacomDTU1141 = 45,
		fcx_TabletPCModel_DellVenue10Pro5055 = 46,
		fcx_TabletPCModel_MicrosoftSurface3 = 47,
		fcx_TabletPCModel_MicrosoftSurfacePro4 = 48,
		fcx_TabletPCModel_FujitsuStylisticR720 = 49,
		fcx_TabletPCModel_LenovoIdeaPadMIIX700 = 50,
		fcx_TabletPCModel_LenovoThinkPadYogaX1 = 51,
		fcx_TabletPCModel_LenovoThinkPadYoga260 = 52,
		fcx_TabletPCModel_GenericExternal = 53,
		fcx_TabletPCModel_HPEliteX21012G1 = 54,
		fcx_TabletPCModel_AcerSwitch10V = 55,
		fcx_TabletPCModel_AcerSwitch11V = 56,
		fcx_TabletPCModel_AcerAspireR13 = 57,
		fcx_TabletPCModel_DellVenue10Pro5056 = 58,
		fcx_TabletPCModel_LenovoThinkPadX1Tablet = 59,
		fcx_TabletPCModel_DellLatitude115175 = 60,
		fcx_TabletPCModel_DellVenue8Pro5055 = 61,
		fcx_TabletPCModel_SamsungGalaxyTabProSLTE = 62,
		fcx_TabletPCModel_FujitsuT936 = 63,
		fcx_TabletPCModel_WacomDTK1651 = 64,
		fcx_TabletPCModel_AcerSwitchAlpha12 = 65,
		fcx_TabletPCModel_PanasonicToughPadFZG1 = 66,
		fcx_TabletPCModel_SharpLLP202V = 67,
		fcx_TabletPCModel_CustomTouchSignPad = 68,
		fcx_TabletPCModel_HPEliteX21012G2 = 69,
		fcx_TabletPCModel_HPEliteBookX3601030G2 = 70,
		fcx_TabletPCModel_HPProX2612G2 = 71,
		fcx_TabletPCModel_HPSprout = 72,
		fcx_TabletPCModel_DellLatitude127275 = 73,
		fcx_TabletPCModel_HPSproutProG2 = 74,
		fcx_TabletPCModel_LenovoThinkPadYogaX1OLED = 75,
		fcx_TabletPCModel_LenovoThinkPadYoga370 = 76,
		fcx_TabletPCModel_MicrosoftSurfacePro2017 = 77,
		fcx_TabletPCModel_DellLatitude5285 = 78,
		fcx_TabletPCModel_LenovoYogaBook = 79,
		fcx_TabletPCModel_MicrosoftSurfaceLaptop = 80,
		fcx_TabletPCModel_AcerSwitch5 = 81,
		fcx_TabletPCModel_PanasonicToughBookFZG1 = 82,
		fcx_TabletPCModel_PanasonicToughBookCFXZ6 = 83,
		fcx_TabletPCModel_PanasonicToughBookCF33 = 84,
		fcx_TabletPCModel_PanasonicToughBookCF20 = 85,
		fcx_TabletPCModel_XyzmoNT10011 = 86,
		fcx_TabletPCModel_SamsungGalaxyBook12LTE = 87,
		fcx_TabletPCModel_XyzmoNT10012 = 88,
		fcx_TabletPCModel_CubeIWork11 = 89,
		fcx_TabletPCModel_HPZBookX2G4 = 90,
		fcx_TabletPCModel_LenovoThinkPadX1Tablet3 = 91,
		fcx_TabletPCModel_LenovoMiix520 = 92,
		fcx_TabletPCModel_SamsungGalaxyBook106LTE = 93,
		fcx_TabletPCModel_ViewSonicPD2211 = 94,
		fcx_TabletPCModel_EuronovateEnSign10 = 95,
		fcx_TabletPCModel_WacomDTU1141B = 96,
		fcx_TabletPCModel_WacomDTH1620A = 97,
		fcx_TabletPCModel_MicrosoftSurfaceBook2 = 98,
		fcx_TabletPCModel_MicrosoftSurfaceGO = 99,
		fcx_TabletPCModel_DellLatitude5290_2in1 = 100,
		fcx_TabletPCModel_DellXPS159575 = 101,
		fcx_TabletPCModel_XyzmoNT21012 = 102,
		fcx_TabletPCModel_DellLatitude7200_2in1_PN579X = 103,
		fcx_TabletPCModel_DellLatitude7200_2in1_PN557W = 104,
		fcx_TabletPCModel_MicrosoftSurfaceLaptop2 = 105,
		fcx_TabletPCModel_MicrosoftSurfacePro6 = 106,
		fcx_TabletPCModel_LenovoThinkPadYoga390 = 107,
		fcx_TabletPCModel_LenovoThinkPadX1TabletGen3 = 108,
		fcx_TabletPCModel_AcerTravelMateSpinB = 109,
		fcx_TabletPCModel_HPEliteBookX3601030G3 = 110,
		fcx_TabletPCModel_ViewSonicPD0711 = 111,
		fcx_TabletPCModel_MicrosoftSurfacePro7 = 112,
		fcx_TabletPCModel_DellLatitude5300_2in1_PN579X = 113,
		fcx_TabletPCModel_DellLatitude5300_2in1_PN557W = 114,
		fcx_TabletPCModel_WacomDTU1031AX = 115,
		fcx_TabletPCModel_HPEngageGoMobileSystem = 116,
		fcx_TabletPCModel_ViewSonicPD1330 = 117
	}

	[Guid("83BEF31B-9905-422E-A22C-86D55CDEE9D0")]
	public enum fcx_TabletStatus
	{
		fcx_TabletStatus_Unknown = 0,
		/// <summary>
		/// Implicit numbering makes Connected 1 and Disconnected 2; inserting a member before them
		/// would renumber both for every COM caller.
		/// </summary>
		fcx_TabletStatus_Connected,
		fcx_TabletStatus_Disconnected
	}

	[Guid("5DA6E0B7-0EF0-4349-83AF-A1435CC1BFC2")]
	public enum fcx_TabletUIToolBarAlignment : int
	{
		/// <summary>
		/// With no explicit values these run 0 to 3 in declaration order, so only appending keeps
		/// stored or passed values meaningful.
		/// </summary>
		fcx_TabletUIToolBarAlignment_TopBottom,
		/// <summary>
		/// The member name is spelled "Botton"; renaming it would break source that refers to it,
		/// even though the numeric value would stay 1.
		/// </summary>
		fcx_TabletUIToolBarAlignment_BottonTop,
		fcx_TabletUIToolBarAlignment_LeftRight,
		fcx_TabletUIToolBarAlignment_RightLeft
	}

	[Guid("6CCD5BFD-8FCE-4C59-B0A8-F4B11571DA3E")]
	public enum fcx_TerminalServerImageQuality : int
	{
		/// <summary>
		/// Low is 0 and therefore the default of an unset field, so an uninitialised setting reads
		/// as low quality.
		/// </summary>
		fcx_tsiqLow,
		fcx_tsiqMedium,
		fcx_tsiqHigh
	}

	[Guid("B67E712B-9CD5-43FD-8006-706188673EA6")]
	public enum fcx_UploadMethod : int
	{
		/// <summary>
		/// POST is 0 and so the default whenever no method is chosen.
		/// </summary>
		fcx_UploadMethod_POST,
		fcx_UploadMethod_PUT
	}

	[Guid("C5E91957-0070-4A6E-951E-C00F3A91ECC3")]
	public enum fcx_ValidationCode : int
	{
		/// <summary>
		/// None is 0, the default before any check runs, and is distinct from Valid at 1; callers
		/// testing for success must compare with Valid rather than with non-zero.
		/// </summary>
		fcx_ValidationCode_None,
		fcx_ValidationCode_Valid,
		fcx_ValidationCode_TotalPointsError,
		/// <summary>
		/// The member name reads "Pression"; existing code binds to this spelling.
		/// </summary>
		fcx_ValidationCode_PressionError,
		fcx_ValidationCode_NoPointsError,
		fcx_ValidationCode_PointOutOfFieldError
	}
	[Guid("8D53D7EF-1825-4AF8-8E3B-164B606739B2")]
	public enum fcx_WinSuiteVersion
	{
		fcx_WinSuiteVersion_Unknown = 0,
		/// <summary>
		/// Embedded is 1 by implicit numbering after the explicit 0.
		/// </summary>
		fcx_WinSuiteVersion_Embedded
	}

	[Guid("347976EE-04D2-4C2B-A3F5-F2C5AD1B22B1")]
	public enum fcx_WinVersion : int
	{
		/// <summary>
		/// Members run 0 to 13 in declaration order, which is not chronological (2003 comes after
		/// Vista), so comparing these with less-than or greater-than does not order releases by
		/// age.
		/// </summary>
		fcx_WinVersion_Unknown = 0,
		fcx_WinVersion_95,
		fcx_WinVersion_98,
		fcx_WinVersion_98SE,
		fcx_WinVersion_NT,
		fcx_WinVersion_ME,
		fcx_WinVersion_2000,
		fcx_WinVersion_XP,
		fcx_WinVersion_Vista,
		fcx_WinVersion_2003,
		fcx_WinVersion_7,
		fcx_WinVersion_8,
		fcx_WinVersion_8_1,
		/// <summary>
		/// Linux shares this list, so a value here does not always mean a Windows release.
		/// </summary>
		fcx_WinVersion_Linux
	}

	[Guid("38FFC826-C28A-4C34-A7AC-7C8ABE8CF8A0")]
	public enum fcx_action : int
	{
		/// <summary>
		/// Explicit values fix the mapping for COM callers; timestamp alone is 3, after
		/// countersign.
		/// </summary>
		fcx_action_sign = 0,
		fcx_action_signandtimestamp = 1,
		fcx_action_countersign = 2,
		fcx_action_timestamp = 3
	}
	[Guid("2C0B7C13-8753-4C96-AC9D-D3496625EFF1")]
	public enum fcx_mode : int
	{
		/// <summary>
		/// Multifile is 0 and therefore the default mode when none is set.
		/// </summary>
		fcx_mode_multifile = 0,
		fcx_mode_singlefile = 1
	}
}
