/*
 * Keeps a controller's screen position and size, the module and scanner geometry, and a list of
 * distribution boards (AssignerInfo) whose length is tracked in _assignerCount. SetScreenInfo
 * creates, updates or trims that list, so it has to run before the per-board methods can succeed.
 * Each of those methods takes a board number and returns false, with zeroed or null outputs, when
 * the number is not below the count; otherwise it forwards to the matching AssignerInfo.
 * HorizontalTrans and the geometry set here are copied into the boards so they stay in step.
 */
using System;
using System.Collections.Generic;

namespace LCT.Common
{
	/// <summary>
	/// Screen layout and distribution board information of one controller.
	/// </summary>
	[Serializable]
	public class ControllerInfo
	{
		public int xpos;
		public int ypos;
		public int width = 1024;
		public int height = 768;

		/// <summary>
		/// These are public fields, so code can change them without going through SetScreenInfo;
		/// the boards then keep their old copies, and the next SetScreenInfo compares against the
		/// changed values.
		/// </summary>
		public byte _pixColsInMod = 8;
		public byte _pixRowsInMod = 8;
		public byte _modColsInScanner = 4;
		public byte _modRowsInScanner = 4;
		public byte _modColsInPanel = 4;
		public byte _modRowsInPanel = 4;

		/// <summary>
		/// Number of boards in use; SetScreenInfo keeps it equal to _assignerList.Count, and the
		/// range checks below test against it.
		/// </summary>
		private byte _assignerCount;
		private HorizontalTransType _horizontalTransType = HorizontalTransType.vertical;
		private List<AssignerInfo> _assignerList = new List<AssignerInfo>();

		public ControllerInfo()
		{
		}

		public HorizontalTransType HorizontalTrans
		{
			get { return _horizontalTransType; }
			set {
				// The value is stored and then copied to every board in the list even when it is
				// unchanged, unlike the chip-level property.
				_horizontalTransType = value;
				for (int i = 0; i < _assignerCount; i++) {
					_assignerList[i].HorizontalTrans = value;
				}
			}
		}

		public byte pixColsInMod
		{
			get { return _pixColsInMod; }
		}

		public byte pixRowsInMod
		{
			get { return _pixRowsInMod; }
		}

		public byte modColsInScanner
		{
			get { return _modColsInScanner; }
		}

		public byte modRowsInScanner
		{
			get { return _modRowsInScanner; }
		}

		public byte modColsInPanel
		{
			get { return _modColsInPanel; }
		}

		public byte modRowsInPanel
		{
			get { return _modRowsInPanel; }
		}

		/// <summary>
		/// Total count of scanner columns over all distribution boards.
		/// </summary>
		public byte ModColsInScr
		{
			// Sums ScannerCols of the boards in a byte; in the default unchecked context a total
			// over 255 wraps, so 200 + 100 gives 44.
			get {
				byte total = 0;
				for (int i = 0; i < _assignerCount; i++) {
					total += _assignerList[i].ScannerCols;
				}
				return total;
			}
		}

		public byte AssignerCount
		{
			get { return _assignerCount; }
		}

		public void SetScreenInfo(byte pixColsInMod, byte pixRowsInMod, byte modColsInScanner, byte modRowsInScanner, byte modColsInPanel, byte modRowsInPanel, byte assignerCount)
		{
			// Returns without touching the boards when the count and all six geometry values match
			// the stored ones.
			if (_assignerCount == assignerCount
				&& _pixColsInMod == pixColsInMod
				&& _pixRowsInMod == pixRowsInMod
				&& _modColsInScanner == modColsInScanner
				&& _modRowsInScanner == modRowsInScanner
				&& _modColsInPanel == modColsInPanel
				&& _modRowsInPanel == modRowsInPanel) {
				return;
			}

			// Read from board 0 before anything changes, because new boards get its scanner
			// columns and rows. With no boards yet, they get 0 and 0, the leftRight connection and
			// start row 0.
			byte scannerCols = 0;
			byte scannerRows = 0;
			AssignerConnectType connect = AssignerConnectType.leftRight;
			int last8StartRowNo = 0;
			if (_assignerList != null && _assignerList.Count > 0) {
				scannerCols = _assignerList[0].ScannerCols;
				scannerRows = _assignerList[0].ScannerRows;
				_assignerList[0].GetAssignerConnect(out connect, out last8StartRowNo);
			}

			_pixColsInMod = pixColsInMod;
			_pixRowsInMod = pixRowsInMod;
			_modColsInScanner = modColsInScanner;
			_modRowsInScanner = modRowsInScanner;
			_modColsInPanel = modColsInPanel;
			_modRowsInPanel = modRowsInPanel;

			// Existing boards get the new module geometry and keep their own connection, which is
			// read back and reapplied. Boards past the old count are created and take the
			// connection last held in connect, which is that of the last existing board. Example:
			// going from 2 to 4 boards, boards 2 and 3 copy board 0's scanner size and board 1's
			// connection.
			for (int i = 0; i < assignerCount; i++) {
				AssignerInfo assigner;
				if (_assignerCount > i) {
					assigner = _assignerList[i];
					// The panel module counts are stored only on the controller; the boards
					// receive only the pixel and scanner module counts.
					assigner._pixColsInMod = pixColsInMod;
					assigner._pixRowsInMod = pixRowsInMod;
					assigner._modColsInScanner = modColsInScanner;
					assigner._modRowsInScanner = modRowsInScanner;
					assigner.GetAssignerConnect(out connect, out last8StartRowNo);
				}
				else {
					assigner = new AssignerInfo(pixColsInMod, pixRowsInMod, modColsInScanner, modRowsInScanner);
					_assignerList.Add(assigner);
					assigner.SetAssignerInfo(scannerCols, scannerRows);
				}
				assigner.HorizontalTrans = _horizontalTransType;
				assigner.SetAssignerConnect(connect, last8StartRowNo);
			}

			// Shrinking keeps the first assignerCount boards and drops the rest: going from 5 to 3
			// removes boards 3 and 4, and a count of 0 empties the list.
			if (_assignerCount > assignerCount) {
				_assignerList.RemoveRange(assignerCount, _assignerCount - assignerCount);
			}
			_assignerCount = assignerCount;
		}

		/// <summary>
		/// Changes only the board's scanner columns and rows; the number of boards is set by
		/// SetScreenInfo.
		/// </summary>
		public bool SetAssignerInfo(byte assignerNo, byte scannerCols, byte scannerRows)
		{
			if (assignerNo >= AssignerCount) {
				return false;
			}
			_assignerList[assignerNo].SetAssignerInfo(scannerCols, scannerRows);
			return true;
		}

		public bool GetAssignerInfo(byte assignerNo, out byte scannerCols, out byte scannerRows)
		{
			if (assignerNo >= AssignerCount) {
				scannerCols = 0;
				scannerRows = 0;
				return false;
			}
			scannerCols = _assignerList[assignerNo].ScannerCols;
			scannerRows = _assignerList[assignerNo].ScannerRows;
			return true;
		}

		/// <summary>
		/// Status 0 means faulty, 255 working, anything else unknown.
		/// </summary>
		public bool SetAssignerStatus(byte assignerNo, byte status)
		{
			if (assignerNo >= AssignerCount) {
				return false;
			}
			switch (status) {
				case 0:
					_assignerList[assignerNo].WorkStatus = workStatusType.wrong;
					break;
				case 255:
					_assignerList[assignerNo].WorkStatus = workStatusType.work;
					break;
				default:
					_assignerList[assignerNo].WorkStatus = workStatusType.unknown;
					break;
			}
			return true;
		}

		public bool GetAssignerStatus(byte assignerNo, out workStatusType assignerStatus)
		{
			if (assignerNo >= AssignerCount) {
				assignerStatus = workStatusType.unknown;
				return false;
			}
			assignerStatus = _assignerList[assignerNo].WorkStatus;
			return true;
		}

		public bool SetScannerStatus(byte assignerNo, byte scannerColNoOfAssigner, byte[] status, byte scanerRows)
		{
			// Checks against the field; AssignerCount returns the same value, so both forms of the
			// check behave alike.
			if (assignerNo >= _assignerCount) {
				return false;
			}
			return _assignerList[assignerNo].SetScannersStatus(scannerColNoOfAssigner, status, scanerRows);
		}

		/// <summary>
		/// Has no range check, so a board number at or past the list count throws from the list
		/// indexer instead of returning false.
		/// </summary>
		public void SetScannerStatusUnknown(byte assignerNo, byte scannerColNoOfAssigner)
		{
			_assignerList[assignerNo].SetScannerStatusUnknown(scannerColNoOfAssigner);
		}

		public bool SetScannersTemperature(byte assignerNo, byte scannerColNoOfAssigner, byte[] tempCodes, byte scanerRows)
		{
			if (assignerNo >= _assignerCount) {
				return false;
			}
			return _assignerList[assignerNo].SetScannersTemperature(scannerColNoOfAssigner, tempCodes, scanerRows);
		}

		public bool SetScannerPointStatus(byte assignerNo, byte scannerColNoOfAssigner, byte scannerRowNoOfAssigner, byte[] pointStatusCodes, int dataCount)
		{
			if (assignerNo >= _assignerCount) {
				return false;
			}
			return _assignerList[assignerNo].SetScannerPointStatus(scannerColNoOfAssigner, scannerRowNoOfAssigner, pointStatusCodes, dataCount);
		}

		public bool GetScannerPointStatus(byte assignerNo, byte scannerColNoOfAssigner, byte scannerRowNoOfAssigner, out List<bool> pointStatusListR, out List<bool> pointStatusListG, out List<bool> pointStatusListB, out List<bool> pointStatusListRVirtual)
		{
			if (assignerNo >= _assignerCount) {
				pointStatusListR = null;
				pointStatusListG = null;
				pointStatusListB = null;
				pointStatusListRVirtual = null;
				return false;
			}
			return _assignerList[assignerNo].GetScannerPointStatus(scannerColNoOfAssigner, scannerRowNoOfAssigner, out pointStatusListR, out pointStatusListG, out pointStatusListB, out pointStatusListRVirtual);
		}

		/// <summary>
		/// A connection set here survives later SetScreenInfo calls, which read each existing
		/// board's connection and apply it back.
		/// </summary>
		public bool SetAssignerConnect(byte assignerNo, AssignerConnectType assignerConnect, int Last8StartRowNo)
		{
			if (assignerNo >= AssignerCount) {
				return false;
			}
			_assignerList[assignerNo].SetAssignerConnect(assignerConnect, Last8StartRowNo);
			return true;
		}

		public bool GetAssignerConnect(byte assignerNo, out AssignerConnectType assignerConnect, out int Last8StartRowNo)
		{
			if (assignerNo >= AssignerCount) {
				assignerConnect = AssignerConnectType.leftRight;
				Last8StartRowNo = 0;
				return false;
			}
			_assignerList[assignerNo].GetAssignerConnect(out assignerConnect, out Last8StartRowNo);
			return true;
		}

		public bool SetAssignerEnovBright(byte assignerNo, int enovBright)
		{
			if (assignerNo >= AssignerCount) {
				return false;
			}
			_assignerList[assignerNo].EnovBright = enovBright;
			return true;
		}

		public bool GetAssignerEnovBright(byte assignerNo, out int enovBright)
		{
			if (assignerNo >= AssignerCount) {
				enovBright = 0;
				return false;
			}
			enovBright = _assignerList[assignerNo].EnovBright;
			return true;
		}

		public bool SetScannerSensors(byte assignerNo, byte scannerColNoOfAssigner, byte[] codes, byte sensorBytesOfScanner)
		{
			if (assignerNo >= _assignerCount) {
				return false;
			}
			return _assignerList[assignerNo].SetScannerSensors(scannerColNoOfAssigner, codes, sensorBytesOfScanner);
		}

		public bool SetScannerHumity(byte assignerNo, byte scannerColNoOfAssigner, byte[] codes)
		{
			if (assignerNo >= _assignerCount) {
				return false;
			}
			return _assignerList[assignerNo].SetScannerHumity(scannerColNoOfAssigner, codes);
		}

		public bool GetScannerColList(byte assignerNo, byte scannerColNoOfAssigner, out List<ScannerInfo> scannerColList)
		{
			if (assignerNo >= _assignerCount) {
				scannerColList = null;
				return false;
			}
			return _assignerList[assignerNo].GetScannerColList(scannerColNoOfAssigner, out scannerColList);
		}

		public byte GetRowCountInScannerCol(byte assignerNo, byte scannerColNoOfAssigner)
		{
			if (assignerNo >= _assignerCount) {
				return 0;
			}
			// Narrows the board's int row count to byte, so counts above 255 wrap.
			return (byte)_assignerList[assignerNo].GetRowCountInScannerColList(scannerColNoOfAssigner);
		}

		public bool SetAssignerTemperature(byte assignerNo, byte symbolPart, byte absoluteValuePart)
		{
			if (assignerNo >= AssignerCount) {
				return false;
			}
			_assignerList[assignerNo].SetAssignerTemperature(symbolPart, absoluteValuePart);
			return true;
		}

		public bool GetAssignerTemperature(byte assignerNo, out bool assignerTempValid, out float assignerTemp)
		{
			if (assignerNo >= AssignerCount) {
				assignerTempValid = false;
				assignerTemp = 0f;
				return false;
			}
			// The method's return value only reports whether the board number was in range; the
			// validity flag comes from the board.
			assignerTempValid = _assignerList[assignerNo].bAssignerTempertureValid;
			assignerTemp = _assignerList[assignerNo].AssignerTemperature;
			return true;
		}

		public bool GetScannerInfo(byte assignerNo, byte scannerColNo, byte scannerRowNo, out ScannerInfo scanner)
		{
			if (assignerNo >= AssignerCount) {
				scanner = null;
				return false;
			}
			return _assignerList[assignerNo].GetScannerInfo(scannerColNo, scannerRowNo, out scanner);
		}

		public bool SetAssignerNetPortStartColumnRowCoordinate(byte assignerNo, int[] Coordinate)
		{
			if (assignerNo >= AssignerCount) {
				return false;
			}
			return _assignerList[assignerNo].SetAssignerNetPortStartColumnRowCoordinate(Coordinate);
		}

		public bool GetAssignerNetPortStartColumnRowCoordinate(byte assignerNo, out int[] Coordinate)
		{
			// Assigned null first so the out parameter is set on the early-return path; on the
			// other path the board sets it.
			Coordinate = null;
			if (assignerNo >= _assignerCount) {
				return false;
			}
			return _assignerList[assignerNo].GetAssignerNetPortStartColumnRowCoordinate(out Coordinate);
		}

		public bool SetAssignerNetPortModulesCount(byte assignerNo, byte[] modulesCount)
		{
			if (assignerNo >= AssignerCount) {
				return false;
			}
			return _assignerList[assignerNo].SetAssignerNetPortModulesCount(modulesCount);
		}

		public bool GetAssignerNetPortModulesCount(byte assignerNo, out byte[] modulesCount)
		{
			// Same pattern as the coordinate getter: the output is null unless the board number is
			// in range and the board supplies an array.
			modulesCount = null;
			if (assignerNo >= _assignerCount) {
				return false;
			}
			return _assignerList[assignerNo].GetAssignerNetPortModulesCount(out modulesCount);
		}
	}
}
