/*
 * Holds the state of a whole display: a list of controller chips, a list of power controllers, and
 * the mode and hardware-identification values. It also carries static constants for addresses,
 * timeouts and file locations. Chips get their address from their position when added, so AddChip
 * and DelChip together keep addresses equal to list positions as long as removal only trims the
 * tail. InitLedInfo empties both lists and leaves the other fields as they are.
 */
using System;
using System.Collections.Generic;

namespace LCT.Common
{
	/// <summary>
	/// Whole display: its controller chips, power controllers and shared constants.
	/// </summary>
	[Serializable]
	public class LedInfo
	{
		public static readonly byte SWITCHCOUNT = 16;
		public static readonly byte COMMADDR = 255;
		public static readonly int REVISECONST = 21845;
		/// <summary>
		/// The timeout values are plain numbers; their unit is set by the code that reads them.
		/// </summary>
		public static readonly long TIMEOUT_CMD = 300L;
		public static readonly long TIMEOUT_CMD_PLC = 100L;
		public static readonly long TIMEOUT_COLSENSORS = 40000L;
		public static readonly long TIMEOUT_COLHUMITY = 40000L;
		public static readonly long TIMEOUT_SCANNERSTATUS = 40000L;
		public static readonly long TIMEOUT_SCANNERCOLTEMP = 40000L;
		public static readonly long TIMEOUT_CMD_LONGOPER = 1000L;
		public static readonly long TIMEOUT_HANDSHAKE = 1000L;
		public static readonly long TIMEOUT_BROADCAST = 100L;
		public static readonly long TIMEOUT_CMD_RECONFIG = 20000L;
		public static readonly long TIMEOUT_CMD_READCOES = 120000L;
		public static readonly long TIMEOUT_FILE_HANDSHAKE = 6000L;
		public static readonly long TIMEOUT_FILE_SENDER = 20000L;
		public static readonly long TIMEOUT_FILE_ASSIGNER = 40000L;
		public static readonly long TIMEOUT_FILE_SCANNER = 25000L;
		public static readonly long TIMEOUT_FILE_LICENSE = 2000L;
		public static readonly long TIMEOUT_FILE_SENDCOEF = 40000L;
		public static readonly long TIMEOUT_FILE_GAMMA = 3000L;
		public static readonly long TIMEOUT_FILE_TIMEGAMMAS = 5000L;
		public static readonly long TIMEOUT_MCUHANDSHAKE = 100L;
		public static readonly long TIMEOUT_MCUHANDSHAKE_FAILED = 3000L;
		public static readonly long TIMEOUT_MCUHANDSHAKEBOOT_FAILED = 30000L;
		public static readonly long TIMEOUT_DOWNLOADMCUPROC = 15000L;
		public static readonly long TIMEOUT_DOWNLOADMCUPROCEND = 1000L;
		public static readonly long TIMEOUT_FILE_MCUFILE = 5000L;
		public static readonly long TIMEOUT_FILE_MCUINTERRUPT = 5000L;
		public static readonly long TIMEOUT_FILE_BIG = 40000L;
		public static readonly long TIMEOUT_FILE_SMALL = 7000L;
		public static readonly long TIMEOUT_FILE_READPOINTSTATUSOFSCANNER = 40000L;
		/// <summary>
		/// Static initializers run in textual order, so this base folder under the roaming
		/// application-data folder is built before the file paths that append to it. The separators
		/// are Windows backslashes.
		/// </summary>
		public static readonly string STR_SERVERPATH = string.Concat(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "\\ZALRANEX\\Server\\");
		public static readonly string STR_RMOTINGCONFIGFILEPATH = string.Concat(STR_SERVERPATH, "RemotingConfig.xml");
		public static readonly string STR_POINTCOES_FILE = string.Concat(STR_SERVERPATH, "pointCoes.rbf");
		public static readonly string STR_MCU_FILE = string.Concat(STR_SERVERPATH, "ap.bin");
		public static readonly string STR_MCUINTERRUPT_FILE = string.Concat(STR_SERVERPATH, "vec.bin");
		public static readonly string STR_POINTDISTRIBUTETABLE_FILE = string.Concat(STR_SERVERPATH, "pointDistributeTable.rbf");
		public static readonly int SYSTNFO_LEN = 255;
		public static readonly int MCU_FILE_OFFSET = 0;
		public static readonly int MCU_INTERRUPUT_OFFSET = 3;

		public EncryptWorkModeType EncryptWokeMode;
		public List<PLCInfo> PlcInfoList = new List<PLCInfo>();
		private List<ChipInfo> _chipInfoList = new List<ChipInfo>();
		public HardWareIdentificationType HardWareIdentification = HardWareIdentificationType.unknown;

		public LedInfo()
		{
		}

		public void InitLedInfo()
		{
			_chipInfoList.Clear();
			PlcInfoList.Clear();
		}

		public int PlcCount
		{
			get { return PlcInfoList.Count; }
		}

		/// <summary>
		/// Returns the list itself, so chips added or removed through it bypass AddChip's address
		/// numbering.
		/// </summary>
		public List<ChipInfo> ChipInfoList
		{
			get { return _chipInfoList; }
		}

		public int ChipCount
		{
			get { return _chipInfoList.Count; }
		}

		public bool AddChip()
		{
			// The new chip's address is the count before adding, giving 0, 1, 2 and so on; the
			// byte cast wraps, so a 257th chip gets address 0.
			_chipInfoList.Add(new ChipInfo((byte)ChipCount));
			return true;
		}

		/// <summary>
		/// Removes all chips from <paramref name="start"/> on.
		/// </summary>
		public bool DelChip(int start)
		{
			try {
				// RemoveRange throws when start is negative or past the count, and that becomes
				// false; start equal to the count removes nothing and returns true. Example: with
				// 5 chips, DelChip(2) leaves chips 0 and 1.
				_chipInfoList.RemoveRange(start, ChipCount - start);
			}
			catch (Exception) {
				return false;
			}
			return true;
		}

		public bool AddPlc()
		{
			PlcInfoList.Add(new PLCInfo());
			return true;
		}

		public bool DelPlc(int index)
		{
			// Only the upper bound is checked; a negative index makes RemoveAt throw, and that is
			// not caught here.
			if (index >= PlcCount) {
				return false;
			}
			PlcInfoList.RemoveAt(index);
			return true;
		}

		public void ClearPlc()
		{
			PlcInfoList.Clear();
		}
	}
}
