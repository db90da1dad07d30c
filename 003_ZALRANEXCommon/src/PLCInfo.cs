/*
 * Describes a power controller: its work mode, its clock time and a list of on/off switch points,
 * whose length is changed through SwitchpointCount.
 */
using System;
using System.Collections.Generic;

namespace LCT.Common
{
	/// <summary>
	/// One on/off switch point of a power controller.
	/// </summary>
	[Serializable]
	public class SwitchPointInfo
	{
		public byte SwitchpointOffSecond;
		public byte SwitchpointOffMiniute;
		public byte SwitchpointOnSecond;
		public byte SwitchpointOnMiniute;
		public byte SwitchpointOnHour;
		public SwitchpointStatusType SwitchpointStatus = SwitchpointStatusType.off;
		/// <summary>
		/// A new switch point starts off, with its off hour at 7 and all other times at 0.
		/// </summary>
		public byte SwitchpointOffHour = 7;

		public SwitchPointInfo()
		{
		}
	}

	/// <summary>
	/// Settings of a power controller.
	/// </summary>
	[Serializable]
	public class PLCInfo
	{
		public static readonly byte plcAddr = 127;

		public WorkModeType workMode;
		public byte hour = (byte)DateTime.Now.Hour;
		public byte minute = (byte)DateTime.Now.Minute;
		public byte second = (byte)DateTime.Now.Second;

		private List<SwitchPointInfo> _switchPointList = new List<SwitchPointInfo>();

		public PLCInfo()
		{
		}

		public List<SwitchPointInfo> SwitchPointList
		{
			get { return _switchPointList; }
		}

		public int SwitchpointCount
		{
			get { return _switchPointList.Count; }
			set {
				// Shrinking drops entries from the end and growing appends default switch points:
				// 3 to 5 adds two, and 5 to 2 removes the last three. A negative value makes
				// RemoveRange throw.
				if (_switchPointList.Count > value) {
					int removeCount = _switchPointList.Count - value;
					_switchPointList.RemoveRange(value, removeCount);
					return;
				}
				if (_switchPointList.Count < value) {
					int addCount = value - _switchPointList.Count;
					for (int i = 0; i < addCount; i++) {
						_switchPointList.Add(new SwitchPointInfo());
					}
				}
			}
		}

		public void InitPlcInfo()
		{
			_switchPointList.Clear();
		}
	}
}
