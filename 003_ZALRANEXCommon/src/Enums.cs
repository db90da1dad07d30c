using System;

namespace ZALRANEX.Common
{
	/// <summary>
	/// The numeric values are protocol codes sent to the hardware, so they must not be renumbered.
	/// The gaps, such as 22 here, are codes that are not assigned.
	/// </summary>
	public enum ADVCommands : int
	{
		CP_CTRL = 1,
		CP_ENABLECOEFS = 2,
		CP_TEST = 5,
		CP_SAVEPARATOFLASH = 7,
		CP_ASSIGNERCONNECT = 8,
		CP_BRIGHTTHREASHOLD = 9,
		CP_MAXWIDTH = 11,
		CP_RETURNINITSETTING = 12,
		CP_POINTDETECTMODE = 13,
		CP_ASSIGNERTEMPERATURE = 14,
		CP_VIRTURALMODE = 15,
		CP_COEFSMODE = 16,
		CP_CURRENTGRAYSCALE = 17,
		CP_AUTHORIZEPASSWORD = 18,
		CP_LAST8MAPPINGSTARTPOS = 19,
		CP_AUTOLOADPROGRAMAFTERPOWEROFF = 20,
		CP_ASSIGNERNETPORTSTARTCOLUMNROWCOORDINATE = 21,
		CP_ASSIGNERNETPORTMODULESCOUNT = 23,
	}

	public enum AdvParaCommands : int
	{
		CP_SHIFTCLOCK = 1,
		CP_SCANNERCASCADE = 2,
		CP_WITHLOAD = 3,
		CP_60HZREFRESH = 4,
		CP_SUBFIELD = 5,
		CP_DECODINGTYPE = 6,
		CP_POINTCOUNTINDISTRIBUTE = 7,
		CP_POINTINTERVAL = 8,
		CP_SCANLINEPARA = 9,
		CP_CHIPTYPE = 10,
		CP_SCANTYPE = 11,
		CP_DATAGROUPINMOD = 12,
		CP_LIGHTTIMEPERFIELD = 13,
		CP_SCANINTERVAL = 14,
		CP_GROUPINTERVAL = 15,
		CP_TABLEINTERVAL = 16,
		CP_SCANLINESTRINGTOTALLENGTH = 17,
		CP_OUTLETMODE = 18,
		CP_SYSTEMTYPE = 19,
	}

	/// <summary>
	/// The underlying values are stored in serialized data and exchanged with devices, so existing
	/// members must keep their numbers.
	/// </summary>
	[Serializable]
	public enum AssignerConnectType : int
	{
		leftRight = 0,
		upDown = 1,
	}

	public enum BASICCommands : int
	{
		CP_POS = 1,
		CP_SIZE = 2,
		CP_RGBPLUS = 3,
		CP_BRIGHT = 4,
		CP_TIMEPARAS = 5,
		CP_SCRINFO = 6,
		CP_ASSIGNERINFO = 7,
		CP_MCUTIME = 8,
		CP_RECONFIG = 9,
		CP_BRIGHTADJUSTTYPE = 10,
		CP_FPGAOVER = 12,
	}

	[Serializable]
	public enum BrightAutoAdjustType : int
	{
		timeBright = 0,
		LightSensor = 1,
		manual = 2,
		/// <summary>
		/// Across these enums, 255 marks a value that has not been read or was not recognised.
		/// </summary>
		unknown = 255,
	}

	public enum CORRECTIONCommands : int
	{
		CP_SCREENCORRECTION = 1,
		CP_UNDOCOEFS = 2,
		CP_SAVECOESASCUSTOM = 3,
		CP_RETURNINITCOEFS = 4,
		CP_SAVECOESASINIT = 5,
	}

	[Serializable]
	public enum ChipType : int
	{
		chip_62726 = 0,
		chip_MBI5036 = 1,
		chip_5028 = 2,
		chip_5030 = 3,
		chip_5040 = 4,
		chip_5042 = 5,
		chip_5050 = 6,
		chip_TC62D722 = 7,
		chip_MBI5167 = 8,
		unknown = 255,
	}

	[Serializable]
	public enum CoefEnableType : int
	{
		disable = 0,
		enable = 1,
		unknown = 255,
	}

	public enum CoefModeType : int
	{
		light = 0,
		chroma = 1,
		unknown = 255,
	}

	public enum CommandGroups : int
	{
		INVALID_ID = 0,
		CG_FILE = 1,
		CG_INIT = 3,
		CG_ADVANCE = 4,
		CG_BASIC = 5,
		CG_CORRECTION = 6,
		CG_MONITOR = 7,
		CG_ADVPARA = 8,
		/// <summary>
		/// Group codes are not in order. 128 addresses the power controllers and 255 the
		/// microcontroller download.
		/// </summary>
		CG_MCUDOWNLOAD = 255,
		CG_PLC = 128,
	}

	public enum ControlSystemType : int
	{
		CommonSystem = 1,
		GratingSystem = 128,
	}

	[Serializable]
	public enum CtrlMode : int
	{
		normalMode = 0,
		blackMode = 1,
		lockMode = 2,
		unknown = 255,
	}

	[Serializable]
	public enum DataGroupType : int
	{
		group_1 = 1,
		group_2 = 2,
		group_3 = 3,
		unknown = 255,
	}

	[Serializable]
	public enum DecodeType : int
	{
		decode138 = 0,
		noCode_HighStrobe = 1,
		noCode_LowStrobe = 2,
		noCode_Static = 3,
		unknown = 255,
	}

	[Serializable]
	public enum EncryptWorkModeType : int
	{
		debug = 0,
		work = 1,
		unknown = 255,
	}

	public enum EqupType : int
	{
		LedController = 0,
		Plc = 1,
	}

	public enum FILECommands : int
	{
		CP_SENDER = 1,
		CP_ASSIGNER = 2,
		CP_SCANNER = 3,
		CP_GAMMA = 4,
		CP_TIMEGAMMA = 5,
		CP_COEFS = 6,
		CP_LICENSE = 7,
		CP_OE = 8,
		CP_POINTDISTRIBUTE = 9,
	}

	/// <summary>
	/// Result codes of a frame exchange. 0 means still waiting and 1 means success.
	/// </summary>
	public enum FreamResults : int
	{
		pending = 0,
		ok = 1,
		reviseErr = 2,
		lengthErr = 3,
		unknownCmd = 4,
		unhandledCmd = 5,
		licenseErr = 6,
		licenseOverdue = 7,
		handShakeErr = 8,
		dviEncruptErr = 9,
		recvedErrRsp = 10,
		timeout = 11,
		fileErr = 12,
		mucHandShakeTimeout = 13,
		sendMucFileFailed = 14,
		sendMucInterruptFailed = 15,
		mucDownEndFailed = 16,
		noController = 17,
		noPlc = 18,
		accreditdateErr = 19,
		plcHandshakeErr = 20,
		dataErr = 21,
	}

	public enum FreamStates : int
	{
		pending = 0,
		commond = 1,
		fileFream = 2,
		fileData = 3,
		downloadMcu = 4,
	}

	[Serializable]
	public enum GrayScale : int
	{
		/// <summary>
		/// Each step is one more bit of grey depth, so Gray8 = 0 through Gray16 = 8.
		/// </summary>
		Gray8 = 0,
		Gray9 = 1,
		Gray10 = 2,
		Gray11 = 3,
		Gray12 = 4,
		Gray13 = 5,
		Gray14 = 6,
		Gray15 = 7,
		Gray16 = 8,
		unknown = 255,
	}

	[Serializable]
	public enum HardWareIdentificationType : int
	{
		/// <summary>
		/// Codes reported by the hardware. 0 means the hardware type does not match.
		/// </summary>
		CommonSystem = 32,
		CoherentSystem = 33,
		Mismatch = 0,
		unknown = 255,
	}

	[Serializable]
	public enum HorizontalTransType : int
	{
		horizontal = 0,
		vertical = 1,
	}
}
