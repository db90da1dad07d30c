/*
 * Gives names to the numeric codes the program uses: command groups, the commands inside them,
 * frame states, results, and values for chip and controller settings. Many members are aliases
 * that share one value, so any of those names selects the same code. A switch may list only one
 * name per value, and converting a value to a string yields one of its aliases, not necessarily
 * the one written. CustomerControllerType exposes one of these values as a constant.
 */
using System;

namespace LCT.Common
{
	/// <summary>
	/// The gaps in the numbering (3, 4, 6, 10 and 22) have no member, so casting one of those
	/// numbers gives an unnamed value.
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

	[Serializable]
	public enum AssignerConnectType : int
	{
		/// <summary>
		/// leftRight (0) and upDown (1) are the only two values; the other six names are aliases of
		/// them.
		/// </summary>
		leftRight = 0,
		Normal = leftRight,
		CONNECTED = leftRight,
		upDown = 1,
		Refuse = upDown,
		DISCONNECTED = upDown,
		Mirror = upDown,
		DuaGigabitCommunication = upDown,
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
		/// <summary>
		/// In the enums that end in unknown = 255, 0 is an ordinary setting, so a field of such a
		/// type with no initializer starts at that setting, not at unknown.
		/// </summary>
		timeBright = 0,
		AUTO_MODE_A = timeBright,
		LightSensor = 1,
		AUTO_MODE_B = LightSensor,
		manual = 2,
		COEF_ADJUST = manual,
		unknown = 255,
		UNDEFINED = unknown,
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
		/// <summary>
		/// Chip numbers run 0 to 9 in the order listed, with 255 for unknown.
		/// </summary>
		chip_62726 = 0,
		chip_MBI5036 = 1,
		chip_5028 = 2,
		chip_5030 = 3,
		chip_5040 = 4,
		chip_5042 = 5,
		chip_5050 = 6,
		chip_TC62D722 = 7,
		chip_MBI5167 = 8,
		ICN2037 = 9,
		unknown = 255,
		UNDEFINED = unknown,
	}

	[Serializable]
	public enum CoefEnableType : int
	{
		disable = 0,
		Disable = disable,
		DISABLE = disable,
		enable = 1,
		Enable = enable,
		ENABLE = enable,
		unknown = 255,
		UNDEFINED = unknown,
		UNKNOWN = unknown,
	}

	public enum CoefModeType : int
	{
		light = 0,
		BRIGHT_CORRECT = light,
		chroma = 1,
		CHROMA_CORRECT = chroma,
		unknown = 255,
		UNDEFINED = unknown,
	}

	public enum CommandGroups : int
	{
		/// <summary>
		/// Group codes are 0, 1, 3 to 8, 128 and 255; each line after a group code is another name
		/// for it, so Set, ADVANCEPARA and EXTENDCTRL are all 4.
		/// </summary>
		INVALID_ID = 0,
		StatusGroup = INVALID_ID,
		HANDSHARK = INVALID_ID,
		CG_FILE = 1,
		FILEHANDLE = CG_FILE,
		CG_INIT = 3,
		INITCARD = CG_INIT,
		Query = CG_INIT,
		CG_ADVANCE = 4,
		ADVANCEPARA = CG_ADVANCE,
		Set = CG_ADVANCE,
		EXTENDCTRL = CG_ADVANCE,
		CG_BASIC = 5,
		BASICPARA = CG_BASIC,
		MANUALTEST = CG_BASIC,
		CG_CORRECTION = 6,
		CORRECTIONDATA = CG_CORRECTION,
		EXTENDMANUALTEST = CG_CORRECTION,
		Special_CSC = CG_CORRECTION,
		CG_MONITOR = 7,
		MONITOR = CG_MONITOR,
		Special_CSC_Scanner = CG_MONITOR,
		CG_ADVPARA = 8,
		ADVPARAS = CG_ADVPARA,
		AssignFont = CG_ADVPARA,
		Special_CSC_Shift_Clock = CG_ADVPARA,
		Special_CSC_CasCade = CG_ADVPARA,
		CG_MCUDOWNLOAD = 255,
		DOWNLOADMCU = CG_MCUDOWNLOAD,
		MCU_CSC = CG_MCUDOWNLOAD,
		CG_PLC = 128,
		PLCINFO = CG_PLC,
		PLCPara = CG_PLC,
		POWEROFF_MODEL = CG_PLC,
	}

	public enum ControlSystemType : int
	{
		/// <summary>
		/// Only two values, 1 and 128; GratingSystem and DualClockSystem are the same value and
		/// cannot be told apart.
		/// </summary>
		CommonSystem = 1,
		AssignerSystem = CommonSystem,
		GratingSystem = 128,
		Grating = GratingSystem,
		DualClockSystem = GratingSystem,
	}

	/// <summary>
	/// The controller kinds that ChipInfo.SystemType is compared with.
	/// </summary>
	public static class CustomerControllerType
	{
		/// <summary>
		/// A const of enum type equal to 128, so comparing SystemType with it is also true for
		/// DualClockSystem and Grating.
		/// </summary>
		public const ControlSystemType GRATING_CONTROLLER = ControlSystemType.GratingSystem;
	}

	[Serializable]
	public enum CtrlMode : int
	{
		normalMode = 0,
		normal = normalMode,
		blackMode = 1,
		black = blackMode,
		lockMode = 2,
		Lock = lockMode,
		unknown = 255,
		UNDEFINED = unknown,
	}

	[Serializable]
	public enum DataGroupType : int
	{
		group_1 = 1,
		group_2 = 2,
		group_3 = 3,
		unknown = 255,
		UNDEFINED = unknown,
	}

	[Serializable]
	public enum DecodeType : int
	{
		decode138 = 0,
		noCode_HighStrobe = 1,
		noCode_LowStrobe = 2,
		noCode_Static = 3,
		unknown = 255,
		UNDEFINED = unknown,
	}

	[Serializable]
	public enum EncryptWorkModeType : int
	{
		debug = 0,
		InitSN = debug,
		Normal = debug,
		work = 1,
		ComputerInputSN = work,
		Encrupt = work,
		unknown = 255,
	}

	public enum EqupType : int
	{
		LedController = 0,
		CHIP = LedController,
		LedCtrl = LedController,
		CONTROL = LedController,
		led = LedController,
		Equp_McuCounts = LedController,
		Plc = 1,
		PLC = Plc,
		plc = Plc,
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

	public enum FreamResults : int
	{
		/// <summary>
		/// Result codes run 0 to 30; 0 is shared by the pending and none names, and 1 by every
		/// success name.
		/// </summary>
		pending = 0,
		ResultNone = pending,
		NONE = pending,
		RES_None = pending,
		ok = 1,
		ResultOk = ok,
		SUCCESS = ok,
		ACKOK = ok,
		RES_Ok = ok,
		OK = ok,
		SendOK = ok,
		RESULT_PASS = ok,
		reviseErr = 2,
		REVISE_ERR = reviseErr,
		REVISEERR = reviseErr,
		lengthErr = 3,
		READ_LEN_NOT_MATCH = lengthErr,
		FREAM = lengthErr,
		unknownCmd = 4,
		unhandledCmd = 5,
		licenseErr = 6,
		licenseOverdue = 7,
		handShakeErr = 8,
		dviEncruptErr = 9,
		recvedErrRsp = 10,
		DSP_RETURN_ERR = recvedErrRsp,
		timeout = 11,
		ResultTimeout = timeout,
		TIMEOUT = timeout,
		fileErr = 12,
		ResultOpenFileError = fileErr,
		RES_CacuFileCodeFailed = fileErr,
		CANNNOT_CREATE_FILE = fileErr,
		mucHandShakeTimeout = 13,
		RES_McuConnectTimeout = mucHandShakeTimeout,
		sendMucFileFailed = 14,
		RES_McuFileFailed = sendMucFileFailed,
		sendMucInterruptFailed = 15,
		RES_McuInterruptFailed = sendMucInterruptFailed,
		mucDownEndFailed = 16,
		RES_McuEndFailed = mucDownEndFailed,
		noController = 17,
		ERROR_PARAM = noController,
		noPlc = 18,
		PROJECT_ERROR = noPlc,
		accreditdateErr = 19,
		DATE_PARSE_ERR = accreditdateErr,
		plcHandshakeErr = 20,
		COMMUNICATION_ERROR = plcHandshakeErr,
		dataErr = 21,
		COMMAND_VALUE_ERR = dataErr,
		UNFINDSWITCHPOINT = dataErr,
		/// <summary>
		/// Device acks other than 01 01: 01 02 through 01 09 in this order, then any other pair.
		/// </summary>
		ResultHeadAckError = 22,
		ResultDataAckError = 23,
		ResultDataLossAckError = 24,
		ResultGroupError = 25,
		ResultCmdError = 26,
		ResultAddrError = 27,
		ResultWriteACKError = 28,
		ResultReadValue = 29,
		ResultUnknow = 30,
	}

	public enum FreamStates : int
	{
		/// <summary>
		/// Frame state codes run 0 to 4; most members are aliases, so Waiting, SYNC and FREAM are
		/// all 1.
		/// </summary>
		pending = 0,
		FreamNone = pending,
		commond = 1,
		FreamClear = commond,
		FREAM = commond,
		NeedGenerateAndSend = commond,
		TARGADRR_NONE = commond,
		Waiting = commond,
		State_TRAN_COMMAND = commond,
		SYNC = commond,
		fileFream = 2,
		FreamFile = fileFream,
		FILE = fileFream,
		State_SEND_FILE = fileFream,
		fileData = 3,
		FreamFileData = fileData,
		FILEDATA = fileData,
		downloadMcu = 4,
		DOWNLOADMCUPROGRAM = downloadMcu,
		State_DOWNLOAD_MCUPROGRAM = downloadMcu,
	}

	[Serializable]
	public enum GrayScale : int
	{
		/// <summary>
		/// Gray8 through Gray16 map to 0 through 8, so each value is the number in the name minus
		/// 8; Gray12 is 4.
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
		UNDEFINED = unknown,
	}

	[Serializable]
	public enum HardWareIdentificationType : int
	{
		/// <summary>
		/// Mismatch is 0, so a field of this type without an initializer reads as Mismatch; LedInfo
		/// sets its field to unknown explicitly.
		/// </summary>
		CommonSystem = 32,
		CoherentSystem = 33,
		Mismatch = 0,
		unknown = 255,
		UNDEFINED = unknown,
	}

	[Serializable]
	public enum HorizontalTransType : int
	{
		/// <summary>
		/// horizontal/No is 0 and vertical/Yes is 1; ChipInfo and ControllerInfo both start at
		/// vertical.
		/// </summary>
		horizontal = 0,
		No = horizontal,
		vertical = 1,
		Yes = vertical,
	}
}
