/*
 * Decodes raw monitoring bytes for one scanner board into readable state: a work status, a
 * temperature and humidity with validity flags, per-color point bitmaps, a sensor block of link,
 * temperature, humidity, smoke, fan and power readings, and universal switch states. Each Set
 * method overwrites the matching state from its bytes; most readings carry a bit-7 valid flag, and
 * when that bit is clear only the flag drops while the previous value stays. Getters return the
 * live fields and lists, so callers see later updates in place.
 */
using System;
using System.Collections.Generic;
namespace LCT.Common
{
    [Serializable]
    public class SensorComponent 
    {
        public bool IsValid = false;//是否有效
        /// <summary>
        /// SensorData keeps its last value when a later reading is marked invalid.
        /// </summary>
        public float SensorData = 0; 
    }
    /// <summary>
    /// 扫描板信息
    /// </summary>
    [Serializable]
    public class ScannerInfo
    {
        #region 扫描板工作状态
        private workStatusType _workStatus = workStatusType.unknown; //当前扫描板工作状态

        /// <summary>
        /// 扫描板工作状态
        /// </summary>
        public workStatusType WorkStatus
        {
            get { return _workStatus; }
        }

        public void SetScannerStatus(byte status)
        {
            // 0x00 means wrong, 0xFF means work, and every other byte means unknown.
            switch (status)
            {
                case 0x00:
                    _workStatus = workStatusType.wrong;
                    break;
                case 0xFF:
                    _workStatus = workStatusType.work;
                    break;
                default:
                    _workStatus = workStatusType.unknown;
                    break;
            }
        }
        #endregion

        #region 扫描板温度
        /// <summary>
        /// 扫描板温度
        /// </summary>
        private float _scannerTemperature = 25;
        /// <summary>
        /// 温度有效标志
        /// </summary>
        public bool bScannerTemperatureValid = false;

        public float ScannerTemperature
        {
            get
            {
                return _scannerTemperature;
            }
        }

        /// <summary>
        /// Same encoding as the card temperature: bit 7 valid, bit 0 sign, magnitude in half
        /// degrees; 0x80 and 50 give 25.0.
        /// </summary>
        public void SetScannerTemperature(byte symbolPart, byte absoluteValuePart)
        {
            if ((symbolPart & 0x80) == 0)
            {
                bScannerTemperatureValid = false;
                return;
            }
            else
            {
                bScannerTemperatureValid = true;
            }
            if ((symbolPart & 0x01) == 0x01)
            {
                _scannerTemperature = -absoluteValuePart * 0.5f;
            }
            else
            {
                _scannerTemperature = absoluteValuePart * 0.5f;
            }
        }
        #endregion

        #region 扫描板湿度
        /// <summary>
        /// 扫描板湿度
        /// </summary>
        private byte _scannerHumity = 0;
        /// <summary>
        /// 湿度有效标志
        /// </summary>
        public bool bScannerHumityValid = false;
        public byte ScannerHumity
        {
            get
            {
                return _scannerHumity;
            }
        }
        public void SetScannerHumity(byte code)
        {
            if ((code & 0x80) == 0)
            {
                bScannerHumityValid = false;
                return;
            }
            else
            {
                bScannerHumityValid = true;
            }
            // After the bit-7 check the low 7 bits are the percentage, capped at 100: 0xB2 gives
            // 50, 0xFF gives 127 and then 100.
            _scannerHumity = (byte)(code - 0x80);//Humidity

            if (_scannerHumity > 100) //正常使用中扫描板湿度不会大于100
            {
                _scannerHumity = 100;
            }
        }
        #endregion

        #region 扫描板点状态
        /// <summary>
        /// 红点数组
        /// </summary>
        private List<bool> _pointStatusListR = new List<bool>();
        /// <summary>
        /// 红点点亮集合
        /// </summary>
        public List<bool> PointStatusListR
        {
            get
            {
                return _pointStatusListR;
            }
        }
        /// <summary>
        /// 绿点点亮集合
        /// </summary>
        public List<bool> PointStatusListG
        {
            get
            {
                return _pointStatusListG;
            }
        }
        /// <summary>
        /// 蓝点点亮集合
        /// </summary>
        public List<bool> PointStatusListB
        {
            get
            {
                return _pointStatusListB;
            }
        }
        /// <summary>
        /// 虚拟点点亮集合
        /// </summary>
        public List<bool> PointStatusListRVirtual
        {
            get
            {
                return _pointStatusListRVirtual;
            }
        }
        /// <summary>
        /// 绿点数组
        /// </summary>
        private List<bool> _pointStatusListG = new List<bool>();
        /// <summary>
        /// 蓝点数组
        /// </summary>
        private List<bool> _pointStatusListB = new List<bool>();
        /// <summary>
        /// 虚拟点亮数组
        /// </summary>
        private List<bool> _pointStatusListRVirtual = new List<bool>();
        /// <summary>
        /// dataCount bytes are split into four quarters in the order red, green, blue, virtual, and
        /// each byte expands into 8 entries, bit 0 first. Example: dataCount 8 gives bytes 0-1 red,
        /// 2-3 green, 4-5 blue, 6-7 virtual, 16 entries each.
        /// </summary>
        public void SetScannerPointStatus(byte[] pointStatus, int dataCount)
        {
            // The lists are cleared and refilled in place, so references handed out earlier stay
            // current.
            _pointStatusListR.Clear();
            _pointStatusListG.Clear();
            _pointStatusListB.Clear();
            _pointStatusListRVirtual.Clear();
            //红点
            for (int i = 0; i < dataCount / 4; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    // Math.Pow(2, j) is the mask for bit j, from 1 for j = 0 up to 128 for j = 7.
                    if ((pointStatus[i] & (int)(Math.Pow(2, j))) == 0)
                    {
                        _pointStatusListR.Add(false);//灭
                    }
                    else
                    {
                        _pointStatusListR.Add(true);//亮
                    }
                }
            }
            //绿点
            for (int i = dataCount / 4; i < dataCount / 2; i++)
            {
                // Quarter limits use integer division: for dataCount 10, red gets bytes 0-1, green
                // 2-4, blue 5-6 and virtual 7-9.
                for (int j = 0; j < 8; j++)
                {
                    if ((pointStatus[i] & (int)(Math.Pow(2, j))) == 0)
                    {
                        _pointStatusListG.Add(false);//灭
                    }
                    else
                    {
                        _pointStatusListG.Add(true);//亮
                    }
                }
            }
            //蓝点
            for (int i = dataCount / 2; i < dataCount * 3 / 4; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    if ((pointStatus[i] & (int)(Math.Pow(2, j))) == 0)
                    {
                        _pointStatusListB.Add(false);//灭
                    }
                    else
                    {
                        _pointStatusListB.Add(true);//亮
                    }
                }
            }
            //虚拟点状态
            for (int i = dataCount * 3 / 4; i < dataCount; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    if ((pointStatus[i] & (int)(Math.Pow(2, j))) == 0)
                    {
                        _pointStatusListRVirtual.Add(false);//灭
                    }
                    else
                    {
                        _pointStatusListRVirtual.Add(true);//亮
                    }
                }
            }
        }
        #endregion

        #region 扫描板传感器
        /// <summary>
        /// Link and work status come only from SetScannerSensors and stay unknown until it runs.
        /// </summary>
        private workStatusType _scannerLinkStatus = workStatusType.unknown;
        private workStatusType _scannerWorkStatus = workStatusType.unknown;
        /// <summary>
        /// 扫描板温度
        /// </summary>
        private SensorComponent _temperature = new SensorComponent();
        /// <summary>
        /// 扫描板湿度
        /// </summary>
        private SensorComponent _humidity = new SensorComponent();
        /// <summary>
        /// 排烟传感器: 比特7 有效标志, 比特0 : 1 有烟, 0 无烟
        /// </summary>
        private bool _bSmokeValid;
        private bool _bSmokeAlert;
        /// <summary>
        /// 排烟风扇: 值 0 - 127 表示 速度的 50 倍
        /// </summary>
        private List<SensorComponent> _fanList = new List<SensorComponent>();
        /// <summary>
        /// 电量计: 0 – 127 表示 0 到12.7 的电压值
        /// </summary>
        private List<SensorComponent> _powerList = new List<SensorComponent>();

        #region Public 方法

        /// <summary>
        /// 扫描板连接状态
        /// </summary>
        public workStatusType ScannerLinkStatus
        {
            get { return _scannerLinkStatus; }
        }

        /// <summary>
        /// 扫描板工作状态
        /// </summary>
        public workStatusType ScannerWorkStatus
        {
            get { return _scannerWorkStatus; }
        }
        /// <summary>
        /// 温度
        /// </summary>
        public SensorComponent Temperature
        {
            get { return _temperature; }
        }
        /// <summary>
        /// 湿度
        /// </summary>
        public SensorComponent Humidity
        {
            get { return _humidity; }
        }
        /// <summary>
        /// 判断排烟有效
        /// </summary>
        public bool IsSmokeValid
        {
            get { return _bSmokeValid; }
        }
        /// <summary>
        /// 是否排有烟
        /// </summary>
        public bool IsSmokeAlert
        {
            get { return _bSmokeAlert; }
        }
        /// <summary>
        /// 风扇
        /// </summary>
        public List<SensorComponent> FanList
        {
            get { return _fanList; }
        }
        /// <summary>
        /// 电压计
        /// </summary>
        public List<SensorComponent> PowerList
        {
            get { return _powerList; }
        }

        /// <summary>
        /// codes is read by fixed position: 0 link, 1 work (1 means work, any other value wrong), 2
        /// temperature flag and sign, 3 half-degree magnitude, 4 humidity, 5 smoke, 6 fan count N,
        /// then N fan bytes, then the power count M at 7+N and M power bytes from 8+N. The array
        /// must hold at least 8+N+M bytes; sensorBytesOfScanner is not read here.
        /// </summary>
        public void SetScannerSensors(byte[] codes, byte sensorBytesOfScanner)
        {
            if (codes[0] == 1)
            {
                _scannerLinkStatus = workStatusType.work;
            }
            else
            {
                _scannerLinkStatus = workStatusType.wrong;
            }
            if (codes[1] == 1)
            {
                _scannerWorkStatus = workStatusType.work;
            }
            else
            {
                _scannerWorkStatus = workStatusType.wrong;
            }
            //Temperature
            if ((codes[2] & 0x80) == 0)
            {
                _temperature.IsValid = false;
            }
            else
            {
                _temperature.IsValid = true;
                //符号位
                if ((codes[2] & 0x01) == 0x00)
                {
                    _temperature.SensorData = codes[3] * 0.5f;
                }
                else
                {
                    _temperature.SensorData = -codes[3] * 0.5f;
                }
            }
            //Humidity
            if ((codes[4] & 0x80) == 0)
            {
                _humidity.IsValid = false;
            }
            else
            {
                _humidity.IsValid = true;
                // Humidity here is the low 7 bits as a whole number from 0 to 127, with no cap at
                // 100.
                _humidity.SensorData = (codes[4] & 0x7F);
            }
            //排烟
            if ((codes[5] & 0x80) == 0)
            {
                // When smoke is invalid the alert flag keeps its previous value.
                _bSmokeValid = false;
            }
            else
            {
                _bSmokeValid = true;
                //没有
                if ((codes[5] & 0x01) == 0x00)
                {
                    _bSmokeAlert = false;
                }
                else
                {
                    _bSmokeAlert = true;
                }
            }
            //风扇
            byte fanTotal = codes[6];
            // The fan list is rebuilt only when the count changes; otherwise the same objects are
            // reused, so an invalid fan keeps its last speed.
            if (fanTotal != FanList.Count)
            {
                _fanList.Clear();
                for (byte i = 0; i < fanTotal; i++)
                {
                    _fanList.Add(new SensorComponent());
                }
            }
            for (byte i = 0; i < fanTotal; i++)
            {
                SensorComponent fanSensor = _fanList[i];
                if ((codes[7 + i] & 0x80) == 0)
                {
                    fanSensor.IsValid = false;
                }
                else
                {
                    fanSensor.IsValid = true;
                    fanSensor.SensorData = (codes[7 + i] & 0x7F);
                    // Speed is the low 7 bits times 50: 0x8A gives 10, so 500.
                    fanSensor.SensorData = fanSensor.SensorData * 50.0f;

                }
            }
            //电量计
            byte powerTotal = codes[7 + fanTotal];
            if (powerTotal != PowerList.Count)
            {
                _powerList.Clear();
                for (byte i = 0; i < powerTotal; i++)
                {
                    _powerList.Add(new SensorComponent());
                }
            }
            for (byte i = 0; i < powerTotal; i++)
            {
                SensorComponent powerSensor = _powerList[i];
                if ((codes[7 + fanTotal + 1 + i] & 0x80) == 0)
                {
                    powerSensor.IsValid = false;
                }
                else
                {
                    powerSensor.IsValid = true;
                    powerSensor.SensorData = (codes[7 + fanTotal + 1 + i] & 0x7F);
                    // Voltage is the low 7 bits times 0.1: 0xFF gives 127, so 12.7.
                    powerSensor.SensorData = powerSensor.SensorData * 0.1f;
                }
            }
        }
        #endregion


        #endregion 扫描板传感器

        #region 扫描板万能开关状态数据

        /// <summary>
        /// 扫描板万能开关状态数据
        /// </summary>
        private List<bool> _universalSwitchsStatus = new List<bool>((int)LedInfo.SWITCHCOUNT);

        private bool _isUniversalSwitchValid = false;
        public bool IsUniversalSwitchValid
        {
            get
            {
                return _isUniversalSwitchValid;
            }
        }
        /// <summary>
        /// 扫描板万能开关状态数据
        /// </summary>
        public List<bool> UniversalSwitchsStatus
        {
            get { return _universalSwitchsStatus; }
        }
        /// <summary>
        /// The list starts empty with only capacity reserved, so the first call fills it with
        /// SWITCHCOUNT false entries; no must then be below SWITCHCOUNT or the indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void SetUniversalSwitchsStatus(byte no, byte code)
        {
            if (_universalSwitchsStatus.Count != LedInfo.SWITCHCOUNT)
            {
                _universalSwitchsStatus.Clear();
                for (int i = 0; i < LedInfo.SWITCHCOUNT; i++)
                {
                    _universalSwitchsStatus.Add(false);
                }
            }
            if ((code & 0x01) != 0)
            {
                _universalSwitchsStatus[no] = true;
            }
            else
            {
                _universalSwitchsStatus[no] = false;
            }
        }

        public void SetUniversalSwitchsStatusValid(byte no, byte code)
        {
            SetUniversalSwitchsStatus(no, code);
            // Bit 7 sets one validity flag for the whole board, so the latest call through this
            // method decides it; SetUniversalSwitchsStatus alone leaves the flag unchanged.
            if ((code & 0x80) != 0)
            {
                _isUniversalSwitchValid = true;
            }
            else
            {
                _isUniversalSwitchValid = false;
            }
        }
        #endregion
    }
}
