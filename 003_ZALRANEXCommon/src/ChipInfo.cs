/*
 * Holds every setting and reading kept for one controller chip as public, serializable fields,
 * most starting at their type's default or at the literal given here. The constructor records the
 * chip address and fills six daily brightness presets through InitTimePara. Each chip owns one
 * ControllerInfo. The HorizontalTrans property is the one member that pushes a change into it, and
 * ControllerInfo passes that change on to its distribution boards.
 */
using System;

namespace LCT.Common
{
	/// <summary>
	/// Settings and state of one controller chip.
	/// </summary>
	[Serializable]
	public class ChipInfo
	{
		/// <summary>
		/// Like the other enum fields without an initializer, ctrl takes the member whose value is
		/// 0: normalMode here, decode138 for decode, chip_62726 for chip and Gray8 for
		/// CurrentGrayScale.
		/// </summary>
		public CtrlMode ctrl;
		public CoefEnableType coefEnable;
		public CoefModeType coefMode;
		public bool bScreenCorrect;
		public TimeParas timePara1;
		public TimeParas timePara2;
		public TimeParas timePara3;
		public TimeParas timePara4;
		public TimeParas timePara5;
		public TimeParas timePara6;
		public MaxWidthType MaxWidth;
		public BrightAutoAdjustType BrightAutoAdjust;
		public bool bBackUpPlayer;
		public bool bSetSensorCount;
		public bool bSmartBrightAdjust;
		public bool bMonitorStatus;
		public bool bEnvionmentTemperature;
		public bool bScannerHumity;
		public VirtualModeType VirtualMode;
		public PointScanThreasholdType PointScanThreashold;
		public byte RGBMapping_M0;
		public byte RGBMapping_M1;
		public byte RGBMapping_M2;
		public byte RGBMapping_M3;
		public ScannerAlignmentType ScannerAlignment;
		public int WithloadSubfieldLength;
		public byte Subfield1;
		public byte Subfield2;
		public byte Subfield3;
		public byte Subfield4;
		public DecodeType decode;
		public int PointInterval;
		public ChipType chip;
		public ScanType scan;
		public int LightTimePerField;
		public int ScanInterval;
		public int GroupInterval;
		public int TableInterval;
		public int ScanLineStringTotalLength;
		public GrayScale CurrentGrayScale;
		public int AssignerLast8MappingStartPos;
		public bool IsAllowAutoLoadProgramAfterPowerOff;

		/// <summary>
		/// Overwritten in the constructor; LedInfo.AddChip passes the chip's position in its list.
		/// </summary>
		public byte addr = 255;
		public byte bright = 255;
		public byte red = 255;
		public byte green = 255;
		public byte blue = 255;
		public byte redCurrentPlus = 255;
		public byte greenCurrentPlus = 255;
		public byte blueCurrentPlus = 255;
		/// <summary>
		/// Hour, minute and second are each read from the local clock by a separate DateTime.Now
		/// call when the object is created.
		/// </summary>
		public byte hour = (byte)DateTime.Now.Hour;
		public byte minute = (byte)DateTime.Now.Minute;
		public byte second = (byte)DateTime.Now.Second;
		public ControllerInfo controllerInfo = new ControllerInfo();
		public byte[] mcuVer = new byte[2];
		public byte[] ctrllerVer = new byte[2];
		public byte[] assignVer = new byte[2];
		public byte[] ctrlBoardVer = new byte[2];
		public byte[] licenseNo = new byte[8];
		public bool bInfinite = true;
		public DateTime teminateDate = new DateTime(2000, 1, 1);
		public BrightTheasholdInfo brightTheashold = new BrightTheasholdInfo();
		public byte[] portEncruptRandomCode = new byte[4];
		/// <summary>
		/// Backing field for HorizontalTrans; it starts at vertical, the same start value
		/// ControllerInfo uses, so the two agree until the property is set.
		/// </summary>
		private HorizontalTransType _horizontalTransType = HorizontalTransType.vertical;
		public OESignificantBitType OESignificantBit = OESignificantBitType.lowEnable;
		public byte ShiftClockFrequency = 8;
		public byte ShiftClockPhase = 8;
		public byte ShiftClockDutycycle = 8;
		public ScannerCascadeType ScannerCascade = ScannerCascadeType.leftRight;
		public byte Refresh60Hz = 30;
		public int PointCountInDistribute = 1024;
		public byte[] ScanlinePara = new byte[16];
		public DataGroupType Datagroup = DataGroupType.group_1;
		public OutletMode OutletMode = LCT.Common.OutletMode.LessOrEqual4_Data1;
		public int FieldRate = 6000;
		public byte[] AuthorizePassword = new byte[16];
		public ControlSystemType SystemType = ControlSystemType.CommonSystem;

		public ChipInfo(byte chipAddr)
		{
			addr = chipAddr;

			// default brightness presets over the day
			InitTimePara(ref timePara1, 6);
			InitTimePara(ref timePara2, 8);
			InitTimePara(ref timePara3, 11);
			InitTimePara(ref timePara4, 15);
			InitTimePara(ref timePara5, 17);
			InitTimePara(ref timePara6, 21);

			mcuVer[0] = 0;
			mcuVer[1] = 0;
			ctrllerVer[0] = 0;
			ctrllerVer[1] = 0;
			assignVer[0] = 0;
			assignVer[1] = 0;
			ctrlBoardVer[0] = 0;
			ctrlBoardVer[1] = 0;
			for (int i = 0; i < 8; i++) {
				licenseNo[i] = 0;
			}
			for (int i = 0; i < 4; i++) {
				portEncruptRandomCode[i] = 0;
			}
			for (int i = 0; i < 16; i++) {
				ScanlinePara[i] = 0;
			}
		}

		/// <summary>
		/// Writes one preset through ref into the caller's field: gamma 28, brightness 255, the
		/// given hour and minute 0, so timePara4 becomes 15:00 with gamma 28 and full brightness.
		/// </summary>
		private static void InitTimePara(ref TimeParas para, byte hour)
		{
			para.gamma = 28;
			para.bright = 255;
			para.minute = 0;
			para.hour = hour;
		}

		public HorizontalTransType HorizontalTrans
		{
			get { return _horizontalTransType; }
			// A value equal to the current one returns at once and is not passed on. If
			// controllerInfo.HorizontalTrans was set directly to something else, assigning the
			// chip's current value does not bring the two back in line.
			set {
				if (_horizontalTransType == value) {
					return;
				}
				_horizontalTransType = value;
				controllerInfo.HorizontalTrans = value;
			}
		}
	}
}
