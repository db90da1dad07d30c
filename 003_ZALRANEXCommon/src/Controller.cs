/*
 * Defines shared codes and an interface for talking to LED controller hardware. The enums give
 * integer values to device settings and command groups, and the IController interface declares the
 * operations that a controller link offers. Many enums give two to seven names to one value, so
 * those names are interchangeable, and converting a value back to text can return any of them.
 * Command numbering restarts at 1 in each group (INIT, MONITOR, PLC, MCU download), and LedCmd and
 * CommandDescriptions pool several groups, so a code only has meaning together with its group.
 * IController holds no implementation; its setup members come as Initalize/Terminate pairs, and
 * most commands take the device address as a byte.
 */
using System;
using System.Collections.Generic;

namespace LCT.Common {
    [Serializable]
    public enum PointDetectModeType : int {
        /// <summary>
        /// endDetect and normal are both 0, and beginDetect and fix are both 1, so each pair
        /// compares equal and a switch cannot list both names of a pair as separate cases.
        /// </summary>
        endDetect = 0,
        normal = endDetect,
        beginDetect,
        fix = beginDetect,
    }
    [Serializable]
    public enum ScannerAlignmentType : int {
        /// <summary>
        /// Members run from 0 (upDown) to 3 (downUp) in declaration order, so MiddleToSide is 1 and
        /// SideToMiddle is 2.
        /// </summary>
        upDown = 0,
        MiddleToSide,
        SideToMiddle,
        downUp,
    }

    [Serializable]
    public enum PointScanThreasholdType : int {
        /// <summary>
        /// The vdd names and the counting names are aliases of the same four values 0 through 3;
        /// for example, Two and vdd045 are both 1. NoPointScan is 3, while unknown and UNDEFINED
        /// are 255, outside that run.
        /// </summary>
        vdd033 = 0,
        One = vdd033,
        vdd045,
        Two = vdd045,
        vdd058,
        Three = vdd058,
        vdd073,
        NoPointScan = vdd073,
        unknown = 0xff,
        UNDEFINED = unknown,
    }

    [Serializable]
    public struct TimeParas {
        /// <summary>
        /// Each field is a single byte, so it holds 0 through 255, and a wider value must be cast
        /// down explicitly by the caller; SetTimeParas on IController takes six of these structs.
        /// </summary>
        public byte hour;
        public byte minute;
        public byte bright;
        public byte gamma;
    }

    [Serializable]
    public enum ScanType : int {
        /// <summary>
        /// Each scan_N after scan_static has the value N minus 1, counting up from 0: scan_2 is 1,
        /// scan_8 is 7 and scan_16 is 15. unknown and UNDEFINED share 255.
        /// </summary>
        scan_static = 0X00,
        scan_2, scan_3, scan_4, scan_5, scan_6, scan_7, scan_8, scan_9,
        scan_10, scan_11, scan_12, scan_13, scan_14, scan_15, scan_16,
        unknown = 0xff,
        UNDEFINED = unknown,
    }

    [Serializable]
    public enum MaxWidthType : int {
        /// <summary>
        /// Values follow declaration order, not width: width768 is 0 and width2048 is 5, but
        /// width640 is 6 and width512 is 7. Comparing two members with &lt; or &gt; therefore does
        /// not compare the widths they name.
        /// </summary>
        width768 = 0,
        width1024,
        width1280,
        width1536,
        width1892,
        width2048,
        width640,
        width512
    }

    [Serializable]
    public enum OutletMode : int {
        /// <summary>
        /// The five modes are 0 through 4 in declaration order (LessOrEqual4_Data2 is 0, MoreThan8
        /// is 4); unknown and UNDEFINED share 255.
        /// </summary>
        LessOrEqual4_Data2 = 0,
        LessOrEqual4_Data1,
        LessOrEqual8_Data1,
        LessOrEqual8_Data2,
        MoreThan8,
        unknown = 0xff,
        UNDEFINED = unknown,
    }

    [Serializable]
    public enum OESignificantBitType : int {
        /// <summary>
        /// highEnable and Nine are both 0, and lowEnable and Eight are both 1.
        /// </summary>
        highEnable = 0,
        Nine = highEnable,
        lowEnable = 1,
        Eight = lowEnable,
    }

    [Serializable]
    public enum Reconfig : int {
        /// <summary>
        /// Each lowercase name has an uppercase alias of the same value: sender is 0, assigner is 1
        /// and scanner is 2. assigner follows the alias SENDER, so it takes SENDER plus 1.
        /// </summary>
        sender = 0,
        SENDER = sender,
        assigner,
        ASSIGNER = assigner,
        scanner,
        SCANNER = scanner,
    }

    [Serializable]
    public enum VirtualModeType : int {
        disable = 0,
        /// <summary>
        /// led3Inverse is 1 because it follows disable, while led4 jumps to 8, leaving 2 through 7
        /// without a name; unknown and UNDEFINED are 255.
        /// </summary>
        led3Inverse,
        led4 = 8,
        unknown = 0xff,
        UNDEFINED = unknown,
    }

    [Serializable]
    public enum SelfTest : int {
        /// <summary>
        /// After normal at 0, the test targets come in threes: controller1 to controller3 are 1 to
        /// 3, assigner1 to assigner3 are 4 to 6, and scanner1 to scanner3 are 7 to 9.
        /// </summary>
        normal = 0,
        controller1,
        controller2,
        controller3,
        assigner1,
        assigner2,
        assigner3,
        scanner1,
        scanner2,
        scanner3,
    }

    [Serializable]
    public enum ScannerCascadeType : int {
        /// <summary>
        /// Values run 0 through 5 in declaration order, so FlexFPC is 4 and ConnectorCascade is 5.
        /// downUp is 2 here, not the same number as downUp in ScannerAlignmentType, where it is 3.
        /// </summary>
        rightLeft = 0,
        leftRight,
        downUp,
        upDown,
        FlexFPC,
        ConnectorCascade,
    }

    [Serializable]
    public enum WorkModeType : int {
        /// <summary>
        /// There are four names each for 0 and 1: manual, MANUAL, CUSTOM and ManualMode are all 0,
        /// and auto, AUTO, TIMED and AutoMode are all 1. Converting a value back to a name may
        /// return any of its aliases.
        /// </summary>
        manual = 0,
        MANUAL = manual,
        CUSTOM = manual,
        ManualMode = manual,
        auto = 1,
        AUTO = auto,
        TIMED = auto,
        AutoMode = auto,
    }

    [Serializable]
    public enum SwitchpointStatusType : int {
        /// <summary>
        /// on is 0 and off is 1, the reverse of a flag where on equals 1. Every alias listed under
        /// on is 0, and every alias under off is 1.
        /// </summary>
        on = 0,
        ON = on,
        Positive = on,
        On = on,
        Open = on,
        Run = on,
        SwitchpointOpen = on,
        off = 1,
        OFF = off,
        Reverse = off,
        Close = off,
        Stop = off,
        SwitchpointClose = off,
    }

    [Serializable]
    public enum SwitchControlModeType : int {
        /// <summary>
        /// hardware is 0 and software is 1.
        /// </summary>
        hardware = 0, software = 1
    }
    [Serializable]
    public enum sensorStatusType : int {
        /// <summary>
        /// Values are work 0, wrong 1, unknown 2 and endTag 3; endTag equals the count of names
        /// before it.
        /// </summary>
        work = 0, wrong, unknown, endTag
    }
    [Serializable]
    public enum workStatusType : int {
        /// <summary>
        /// Same numbers as sensorStatusType, plus aliases: NORMAL is work (0), CRC_ERROR is wrong
        /// (1) and COMMUNICATION_ERROR is unknown (2). endTag, 3, has no alias.
        /// </summary>
        work = 0, wrong, unknown, endTag,
        NORMAL = work,
        CRC_ERROR = wrong,
        COMMUNICATION_ERROR = unknown,
    }


    /// <summary>
    /// Codes run 1 through 8 and match the MONITOR entries of CommandDescriptions; for example,
    /// CP_OESIGNIFICANTBIT is 6, the code of both Special_ReadOESignificantBit and
    /// Special_WriteOESignificantBit.
    /// </summary>
    public enum MONITORCommands : int {
        CP_VALIDFUNCTION = 1,
        CP_COLSENSORS,
        CP_SCANNERCOLHUMITY,

        CP_POINTSCANTHREASHOLD,
        CP_HORIZONTALTRANS,
        CP_OESIGNIFICANTBIT,
        CP_RGBMAPPING,
        CP_SCANNERALGNMENT,
    };

    public enum PLCCommands : int {
        /// <summary>
        /// CP_SWITCHPOINT through CP_PLCTIME are 1 through 6 in order, so CP_WORKMODE is 4, the
        /// value of CMD_SET_PLC_WORK_MODE. CP_PLCHANDSHAKE is set apart at 255.
        /// </summary>
        CP_SWITCHPOINT = 1,
        CP_READSWITCHPOINTCOUNT,
        CP_SWITCHPOINTALL,

        CP_WORKMODE,
        CP_SWITCHPOINTWORKTIME,
        CP_PLCTIME,
        CP_PLCHANDSHAKE = 0xff,
    };

    public enum INITCommands : int {
        /// <summary>
        /// Codes are given explicitly, and 15 has no name, so CP_READHARDWAREIDENTIFICATION is 16
        /// and CP_READFIELDRATE is 17 instead of following on from 14.
        /// </summary>
        CP_INITSYS = 1,
        CP_ARRANGE = 2,
        CP_HANDSHAKE = 3,
        CP_READVERS = 4,
        CP_SN = 5,          //licenseNo

        CP_READACCREDITDATE = 6,
        CP_READASSIGNERSTATUS = 7,
        CP_READSCANNERSTATUS=8,
        CP_READSCANNERCOLTEMP = 9,
        CP_READASSIGNERBRIGHT = 10,
        CP_READENCRUPTRANDOM = 11,
        CP_SEDNVALIDCODE = 12,
        CP_READENCRUPTMODE = 13,
        CP_READPOINTSTATUSOFSCANNER = 14,

        CP_READHARDWAREIDENTIFICATION = 16,
        CP_READFIELDRATE = 17,
    }

    public enum McuDownLoadCommands : int {
        /// <summary>
        /// Codes are 1 through 5 in order, the same numbers as the MCU_ names in
        /// CommandDescriptions; for example, CP_MCUFILE and MCU_FileMcu are both 3.
        /// </summary>
        CP_RESET = 1,
        CP_HANDSHAKEMCU,
        CP_MCUFILE,
        CP_MCUINTERRUPT,
        CP_DOWNLOADEND,
    }

    /// <summary>
    /// Command codes of the INIT group (8 through 17) and of the ADVANCE group (1 through 18), as
    /// in INITCommands and ADVCommands; the two groups reuse the same numbers.
    /// </summary>
    public enum LedCmd : int {
        /// <summary>
        /// These INIT codes equal the INITCommands codes; for example, ctl_read_fieldFrame and
        /// CP_READFIELDRATE are both 17.
        /// </summary>
        ctl_read_scannerColStatus_assigner = 8,
        ctl_read_scannerColTemperature_assigner = 9,
        ctl_read_assignerBrightness = 10,
        ctl_rw_encryptRandomCode = 11,
        ctl_write_validCode = 12,
        ctl_rw_encryptWorkMode = 13,
        ctl_read_pointStatusOfScanner_assigner = 14,
        ctl_read_hardWareIdentificationType = 16,
        ctl_read_fieldFrame = 17,

        /// <summary>
        /// The ADVANCE codes overlap the INIT ones: 8, 9, 11, 12, 13, 14, 16 and 17 each carry one
        /// name from each block. A value cast to LedCmd therefore cannot tell the groups apart, and
        /// ToString may give either name. Codes 3, 4, 6 and 10 have no ADVANCE name.
        /// </summary>
        ctl_rw_ctl = 1,
        ctl_rw_enableCoefs = 2,
        ctl_selfTest = 5,
        ctl_saveParasFlash = 7,
        ctl_rw_assignerConnect = 8,
        ctl_rw_brightTheashold = 9,
        ctl_rw_maxWidth = 11,
        ctl_return_initLedSetting = 12,
        ctl_rw_pointDetectMode = 13,
        ctl_read_assignerTemperature = 14,
        ctl_rw_virtualMode = 15,
        ctl_rw_coefsMode = 16,
        ctl_rw_currentGrayScale = 17,
        ctl_rw_authorizePassword = 18,
    }

    /// <summary>
    /// Command codes of the CORRECTION group (2 through 5), the MONITOR group (1 through 8), the
    /// ADVPARA group (1 and 2) and the MCU download group (1 through 5), as in CORRECTIONCommands,
    /// MONITORCommands, AdvParaCommands and McuDownLoadCommands. A read and its write share a code.
    /// </summary>
    public enum CommandDescriptions : int {
        /// <summary>
        /// The CORRECTION codes start at 2, with no CORRECTION name for 1, and each of 2 through 5
        /// is also used by other groups below.
        /// </summary>
        Special_UndoCoefs = 2,
        Special_SaveCoefsAsCustom = 3,
        Special_ReturnInitCoefs = 4,
        Special_SaveCoefsAsInit = 5,

        /// <summary>
        /// Value 2 alone has four names here (Special_UndoCoefs, Special_ReadColSensors,
        /// Special_CSC_CasCade and MCU_HandShake), so the group has to be known apart from the
        /// value.
        /// </summary>
        Special_ReadValidFunctions = 1,
        Special_ReadColSensors = 2,
        Special_ReadColHumity = 3,
        Special_ReadColPointScan = 4,
        Special_ReadColHortrans = 5,
        Special_ReadOESignificantBit = 6,
        Special_WriteOESignificantBit = 6,
        Special_ReadMatchMode = 7,
        Special_WriteMatchMode = 7,
        Special_ReadScannerAlignment = 8,
        Special_WriteScannerAlignment = 8,

        Special_CSC_Shift_Clock = 1,
        Special_CSC_CasCade = 2,

        MCU_Reset = 1,
        MCU_HandShake = 2,
        MCU_FileMcu = 3,
        MCU_FileInterrupt = 4,
        MCU_FileEnd = 5,
    }

    /// <summary>
    /// Command codes of the PLC group, as in PLCCommands. Code 1, one switch point, is written as
    /// a number by its callers.
    /// </summary>
    public enum POWEROFF_MODEL_CMDS : int {
        CMD_GET_VALID_SWITCHPOINT = 2,
        CMD_CONTROL_SWITCHPOINT = 3,
        CMD_SET_PLC_WORK_MODE = 4,
        CMD_SET_SWITCHPOINT_WORK_TIME = 5,
        CMD_SET_PLC_TIME = 6,
    }

    /// <summary>
    /// Assigner status byte stored in place of a reply that failed; 0 is the device's own code for
    /// a faulty assigner (255 is working).
    /// </summary>
    public enum AssignerStatus : int {
        BaudDetect = 0,
    }

    /// <summary>
    /// Signature shared by the BeginTransact and CompleteTransact events on IController.
    /// </summary>
    public delegate void TransactEventHandler(object sender, FreamInfoEventArgs e);

    public interface IController {
        /// <summary>
        /// Read-only: the interface gives no setter, so callers can only read the current LedInfo.
        /// </summary>
        LedInfo RealtimeLedInfo { get;}
        string LedCommPort { get; set; }//当前端口
        bool IsFindPlcAuto { get; set; }
        /// <summary>
        /// 设置手动模式
        /// </summary>
        void SetManualPlcCommPortList(int plcCount, List<string> portNameList);
        /// <summary>
        /// Hands back a PLC count and port name list through out parameters, the same shape as the
        /// arguments of SetManualPlcCommPortList; GetCurrentPlcCommPortList has the same signature.
        /// </summary>
        void GetManualPlcCommPortList(out int plcCount, out List<string> portNameList);
        void GetCurrentPlcCommPortList(out int plcCount, out List<string> portNameList);

        event TransactEventHandler BeginTransact;
        event TransactEventHandler CompleteTransact;

        /// <summary>
        /// Initalize reports its outcome as a bool, while Terminate returns nothing.
        /// InitalizeDownLoadMcuBoot and TerminateDownLoadMcuBoot form a second such pair, for a
        /// port named by the caller.
        /// </summary>
        bool Initalize();
        void Terminate();

        //PC退出前，发送此命令，告诉主控卡，自己要退出了。
        void NotifyServerClose();
        /// <summary>
        /// 取消所有命令的执行
        /// </summary>
        void CancelAllCmds();

        //握手确认通信是否正常
        void SoftwareHandshake();

        // 开始升级主控卡程序，此命令有操作系统来运行bootLoad程序，此程序替换主控升级程序下载
        void BeginUpdateHardwareProgram();
        //主控程序升级完成, 1秒后程序运行当前区域程序(当前区域和备份区域升级两不误)
        void EndUpdateHardwareProgram();
        //下载发送器升级文件
        void SendSenderFile(byte addr, string filePath, int offset);
        //下载计算器升级文件
        void SendAssignerFile(byte addr, string filePath, int offset);
        //下载扫描器升级文件
        void SendScannerFile(byte addr, string filePath, int offset);

        /// <summary>
        /// Byte-array forms of the three file senders; fileDataLen is passed beside the array and
        /// not taken from its Length.
        /// </summary>
        void SendSenderFileData(byte addr, byte[] fileData, int fileDataLen);
        void SendAssignerFileData(byte addr, byte[] fileData, int fileDataLen);
        void SendScannerFileData(byte addr, byte[] fileData, int fileDataLen);

        //发送License文件(用*来加密)
        void SendLicenseFile(byte addr, string licenseFilePath);
        //发送加密密码
        void SendValidCode(byte addr, byte[] validCode);
        //发送拼接系数文件
        void SendCoefs(byte addr, string filename);
        //获取校正数据
        void ReadCoefs(byte addr, byte scannerColNo, byte scannerRowNo, byte pixStartCol, byte pixStartRow, byte pixSColCount, byte pixRowCount);
        //发送GammaTable文件
        void SendGammaTable(byte addr, string gammaTableFile);
        //发送定时gamma表
        void SendTimeGammaTables(byte addr, string timeGammaTableFile);
        //发送定时OE表
        void SendOETable(byte addr, string oeTableFilePath);
        //下载分光表
        void SendPointDistributeTable(byte addr, string filename);
        //读已有分光查找表
        void ReadPointDistributeTable(byte addr);

        //主控与IO芯片握手通信
        FreamResults SyncHandShake(byte addr);
        /// <summary>
        /// Of the members that take a device address, only SyncHandShake returns a value
        /// (FreamResults). HandShake and every Read member return void, so a read's data is not its
        /// return value.
        /// </summary>
        void HandShake(byte addr);
        //主控硬件版本程序版本，以及产品序列号，
        void ReadVers(byte addr);
        void ReadLicenseNo(byte addr);
        void ReadAccreditDate(byte addr);
        void ReadAssignerStatus(byte addr, byte assignNo);
        /// <summary>
        /// Each of these reads has a second overload without the long timeout argument;
        /// ReadColSensors and ReadScannerColHumity are paired the same way.
        /// </summary>
        void ReadScannerColStatus(byte addr, byte assignerNo, byte scannerColNoOfAssigner, long timeout);
        void ReadScannerColStatus(byte addr, byte assignerNo, byte scannerColNoOfAssigner);
        void ReadScannerColTemperature(byte addr, byte assignerNo, byte scannerColNoOfAssigner, long timeout);
        void ReadScannerColTemperature(byte addr, byte assignerNo, byte scannerColNoOfAssigner);
        void ReadAssignerBrightness(byte addr, byte assignNo);
        void ReadPortEncruptRandomCode(byte addr);
        /// <summary>
        /// SetEncrypetWorkMode takes no addr, unlike its read counterpart ReadEncrypetWorkMode.
        /// </summary>
        void SetEncrypetWorkMode(EncryptWorkModeType encryptWorkMode);
        void ReadEncrypetWorkMode(byte addr);
        /// <summary>
        /// A single scanner is named by assigner number plus its column and row within that
        /// assigner.
        /// </summary>
        void ReadPointStatusOfScanner(byte addr, byte assignNo, byte scannerColNoOfAssigner, byte scannerRowNoOfAssigner);
        void ReadHardwareIdentificationType(byte addr);
        void ReadFieldRate(byte addr);

        //设置控制卡显示,关灯或者开灯
        void SetCtl(byte addr, CtrlMode ctrl);
        //读取控制卡显示状态,关灯或者开灯
        void ReadCtl(byte addr);
        //使能拼接系数表
        void SetEnableCoefs(byte addr, CoefEnableType coefEnable);
        //读使能拼接系数表
        void ReadEnableCoefs(byte addr);
        //自检测设置
        void SetSelfTest(byte addr, SelfTest testType);
        //将参数保存到FLASH,下次上电有效
        void SaveParasToFlash(byte addr);
        //设置计算器连接类型
        void SetAssignerConnect(byte addr, byte assignerNo, AssignerConnectType assignerConnect,int startRowNo);
        //读取计算器连接类型
        void ReadAssignerConnect(byte addr, byte assignerNo);
        //设置点分布判定阈值
        void SetBrightTheashold(byte addr, BrightTheasholdInfo brightTheashold);
        //读取点分布判定阈值
        void ReadBrightTheashold(byte addr);
        //获取最大宽度
        void SetMaxWidth(byte addr, MaxWidthType maxWidth);
        //读取最大宽度
        void ReadMaxWidth(byte addr);
        //取消所有设置，返回厂家初始设置
        void ReturnInitSetting(byte addr);
        /// <summary>
        /// Takes PointDetectModeType, whose normal and fix names are aliases of endDetect and
        /// beginDetect; the interface declares no matching read member.
        /// </summary>
        void SetPointDetectMode(byte addr, PointDetectModeType mode);
        //获取计算器温度
        void ReadAssignerTemperature(byte addr, byte assignerNo);
        //设置消隐方式
        void SetVirtualMode(byte addr, VirtualModeType mode);
        //获取消隐方式
        void ReadVirtualMode(byte addr);
        //设置引擎的矫正模式
        void SetCoefsMode(byte addr, CoefModeType coefMode);
        //读取引擎当前的矫正模式
        void ReadCoefsMode(byte addr);
        //设置当前灰度
        void SetCurrentGrayScale(byte addr, GrayScale grayScale);
        //设置管理员密码
        void SetAuthorizePassword(byte addr, byte[] password);
        //读取管理员密码
        void ReadAuthorizePassword(byte addr);
        //设置计算器的后8行的映射方式
        void SetAssignerLast8MappingStartPos(byte addr, int mapingStartPos);
        //读取计算器后8行的映射方式
        void ReadAssignerLast8MappingStartPos(byte addr);
        //设置掉电后是否自动下载节目
        void SetAutoLoadProgramAfterPowerOff(byte addr, bool IsAllow);
        //读取掉电后是否自动下载节目
        void ReadAutoLoadProgramAfterPowerOff(byte addr);
        //如果使用了有更多得扫描板的计算卡
        void SetAssingerNetPortStartColumnRowCoordinate(byte addr, byte assignerNo, int[] Coordinate);
        //读取值
        void ReadAssingerNetPortStartColumnRowCoordinate(byte addr, byte assignerNo);
        //如果使用了有更多得扫描板的计算卡
        void SetAssignerNetPortModulesCount(byte addr, byte assignerNo, byte[] modulesCount);
        //读取值
        void ReadAssignerNetPortModulesCount(byte addr, byte assignerNo);
        //设置控制器的显示位置
        void SetPos(byte addr, int xpos, int ypos);
        //读取位置
        void ReadPos(byte addr);
        //设置控制器的显示宽度（方便使用）
        void SetSize(byte addr, int width, int height);
        //读取宽度
        void ReadSize(byte addr);
        //设置红绿蓝灰度+多少
        void SetRGBCurrentPlus(byte addr, byte rPlus,byte gPlus,byte bPlus);
        //读取灰度+值
        void ReadRGBCurrentPlus(byte addr);
        //亮度Gamma设置
        void SetBright(byte addr, byte bright,byte red,byte green,byte blue);
        //读取亮度Gamms设置
        void ReadBright(byte addr);
        //分段时间设置
        void SetTimeParas(byte addr, TimeParas timePara1, TimeParas timePara2, TimeParas timePara3, TimeParas timePara4, TimeParas timePara5,TimeParas timePara6);
        //读取分段时间设置
        void ReadTimeParas(byte addr);
        //设置控制卡参数
        void SetControllerInfo(byte addr, byte pixColsInMod, byte pixRowsInMod, byte modColsInScan, byte modRowsInScan, byte modCosInPanel, byte modRowsInPanel, byte assignCount);
        //读取控制卡参数
        void ReadControllerInfo(byte addr);
        //设置计算器的列数与行数
        void SetAssignerInfo(byte addr, byte assignNo, byte scanCols, byte scanRows);
        //获取计算器信息
        void ReadAssignerInfo(byte addr, byte assignNo);
        //设置时钟时间
        void SetMcuTime(byte addr, int hour, int minute, int second);
        //读取时间，时，分，秒
        void ReadMcuTime(byte addr);

        //软或硬复位卡
        void SetReconfig(byte addr, Reconfig equp);

        //设置亮度自动调整方式
        void SetBrightAutoAdjustType(byte addr, BrightAutoAdjustType brightAutoAdjust);
        //读取亮度自动调整方式
        void ReadBrightAutoAdjustType(byte addr);
        //初始化屏00,发送器无链接，表完FPGA文件，然后获取序列号，不会初始化拼接文件，只是第一次通讯
        void SetDownloadFpgaOver(byte addr);
        //屏修正，调整画面显示位置
        void SetScreenCorrection(byte addr, bool screenCorrection);
        //获取屏修正状态
        void ReadScreenCorrection(byte addr);
        //撤销拼接系数文件
        void UndoCoefs(byte addr, byte scannerCol, byte scannerRow);
        //将当前矫正校正系数做为自定义系数保存到Flash中(保存从第一个计算器开始)
        void SaveCoefsAsCustom(byte addr, byte scannerCol, byte scannerRow);
        //取消自定义拼接系数,返回Flash里的拼接系数(保存从第一个计算器开始)
        void ReturnInitCoefs(byte addr, byte scannerCol, byte scannerRow);
        //将内存(ram)中的拼接系数保存到FLASH中，成为下次单机的时候自动下载文件
        void SaveCoefsAsInit(byte addr, byte scannerCol, byte scannerRow);
        //获取有效功能
        void ReadValidFunctions(byte addr);
        //获取扫描板的光照传感器
        void ReadColSensors(byte addr, byte assignerNo, byte scannerColNo, long timeout);
        void ReadColSensors(byte addr, byte assignerNo, byte scannerColNo);
        //获取扫描板湿度传感器
        void ReadScannerColHumity(byte addr, byte assignerNo, byte scannerColNo, long timeout);
        void ReadScannerColHumity(byte addr, byte assignerNo, byte scannerColNo);
        //获取灰度相关的扫描板Vdd电压门限
        void ReadPointScanThreashold(byte addr);
        /// <summary>
        /// Accepts any PointScanThreasholdType value, including unknown (255); the type itself does
        /// not limit the argument to 0 through 3.
        /// </summary>
        void WritePointScanThreashold(byte addr, PointScanThreasholdType pointScanThreashold);
        //单扫描板的LED数和芯片数不变，但电路走线改变涉及水平变换
        void ReadHorizontalTrans(byte addr);
        void WriteHorizontalTrans(byte addr, HorizontalTransType horizontalTrans);
        //发送不多的灯用的AA和01，切第20位不用
        void ReadOESignificantBit(byte addr);
        /// <summary>
        /// Read and write of the OE bit share MONITOR code 6 in CommandDescriptions, as do the
        /// match mode at 7 (CP_RGBMAPPING) and scanner alignment at 8.
        /// </summary>
        void WriteOESignificantBit(byte addr, OESignificantBitType significantBit);
        //载入扫描板的RGB映射关系
        void ReadRGBMapping(byte addr);
        /// <summary>
        /// The four mapping bytes m0 through m3 are passed one by one, each 0 to 255.
        /// </summary>
        void WriteRGBMapping(byte addr, byte m0, byte m1, byte m2, byte m3);
        //载入扫描板上下对齐方式
        void ReadScannerAlignment(byte addr);
        /// <summary>
        /// ScannerAlignmentType numbering (downUp is 3) differs from ScannerCascadeType (downUp is
        /// 2), so values of one must not be cast to the other.
        /// </summary>
        void WriteScannerAlignment(byte addr, ScannerAlignmentType scannerAlignment);


        //初始化boot升级程序
        bool InitalizeDownLoadMcuBoot(string portName);
        //结束boot升级程序
        void TerminateDownLoadMcuBoot();
        //下载
        void DownloadMcuProgramBoot(byte addr, string mcuProgramFile);
        //下载Mcu的Hex到主控板
        void DownloadMcuProgram(byte addr, string mcuProgramFile);
        //移位时钟设置
        void SetShiftClock(byte addr, byte shiftClockFrequency, byte shiftClockPhase, byte shiftClockDutycycle);
        //读移位时钟
        void ReadShiftClock(byte addr);
        //扫描板级联设置
        void SetScannerCascade(byte addr, ScannerCascadeType scannerCascade);
        //读扫描板级联
        void ReadScannerCascade(byte addr);
        //下数据同时关灯时间
        void SetWithload(byte addr, int withloadSubfieldLength);
        //读下数据同时关灯时间
        void ReadWithload(byte addr);
        //60Hz设置
        void Set60HzRefresh(byte addr, byte refresh60Hz);
        //读60Hz设置
        void Read60HzRefresh(byte addr);
        //灰度转换时间
        void SetSubfield(byte addr, byte subfield1, byte subfield2, byte subfield3, byte subfield4);
        //读灰度转换时间
        void ReadSubfield(byte addr);
        //解码芯片类型
        void SetDecodeType(byte addr, DecodeType decode);
        /// <summary>
        /// Most settings from here on come as a Set and Read pair on the same addr: the Set takes
        /// an enum, int or byte array, and the Read takes only addr.
        /// </summary>
        void ReadDecodeType(byte addr);
        //每个分光分布值有个X和Y坐标，16进制，多个点是多个坐标
        void SetPointCountInDistribute(byte addr, int pointCountInDistribute);
        void ReadPointCountInDistribute(byte addr);
        //每隔几行点作为一个分光点
        void SetPointInterval(byte addr, int pointInterval);
        void ReadPointInterval(byte addr);
        //扫描线设置
        void SetScanlinePara(byte addr, byte[] scanlinePara);
        void ReadScanlinePara(byte addr);
        //驱动芯片类型
        void SetChipType(byte addr, ChipType chip);
        void ReadChipType(byte addr);
        //扫描方式
        void SetScanType(byte addr, ScanType scan);
        /// <summary>
        /// ScanType codes are one less than the scan count, so a scan_4 argument has the numeric
        /// value 3.
        /// </summary>
        void ReadScanType(byte addr);
        //数据组选择方式
        void SetDataGroupType(byte addr, DataGroupType dataGroup);
        void ReadDataGroupType(byte addr);
        //每场总点亮时间
        void SetLightTimePerField(byte addr, int lightTimePerField);
        void ReadLightTimePerField(byte addr);
        //扫描间隔 与总场频有关
        void SetScanInterval(byte addr, int scanInterval);
        void ReadScanInterval(byte addr);
        //组间间隔时间
        void SetGroupInterval(byte addr, int groupInterval);
        void ReadGroupInterval(byte addr);
        //表间间隔时间
        void SetTableInterval(byte addr, int tableInterval);
        void ReadTableInterval(byte addr);
        //扫描线路总长度
        void SetScanLineStringTotalLength(byte addr, int scanLineStringTotalLength);
        void ReadScanLineStringTotalLength(byte addr);
        //送数模式
        void SetOutletMode(byte addr, OutletMode outlet);
        void ReadOutletMode(byte addr);

        /*********PLC**********/
        //读取PLC类型
        void ReadControlSystemType(byte addr);
        //设置相应位置回路的开关
        void SetSwitchpointStatus(byte index, byte switchpointNo, SwitchpointStatusType switchpointStatus);
        //读取这个位置回路开关状态
        void ReadSwitchpointStatus(byte index, byte switchpointNo);
        //设置所有开关状态
        void SetAllSwitchpointStatus(byte index, SwitchpointStatusType switchpointStatus);
        //获取回路总数
        void ReadSwitchPointCount(byte index);
        //设置工作模式
        void SetWorkMode(byte index, WorkModeType workMode);
        //获取工作模式
        void ReadWorkMode(byte index);
        //某阶段加载回路时间
        void SetSwitchPointWorkTime(byte index, byte switchpointNo, byte offSecond, byte offMinute, byte offHour, byte onSecond, byte onMinute, byte onHour);
        //获取阶段工作加载时间
        void ReadSwitchPointWorkTime(byte index, byte switchpointNo);
        //设置控制柜开灯时间
        void SetPlcTime(byte index, int hour, int minute, int second);
        /// <summary>
        /// The PLC members take index in place of addr. Switch-point status uses
        /// SwitchpointStatusType, where on is 0 and off is 1.
        /// </summary>
        void ReadPlcTime(byte index);
    }
}
