namespace SyveTra.Parse
{
    /// <summary>
    /// The kind of a finished server operation, from which the screens decide what to refresh
    /// (LCTServerOperator.GetInfoType gives it for each operation name). AllInfo is the same as
    /// ReadParameters and PLC the same as ReadPlcStatus, so the PLC page follows both.
    /// </summary>
    public enum TransUpdateType
    {
        DoNothing,
        InitControl,
        Connet,
        ConnectStyleChanged,
        ReadParameters,
        AllInfo = ReadParameters,
        UpdateBoardProper,
        ReadStatus,
        ReadScanBoardTempreture,
        ReadMonitorSensorValue,
        ReadMonitorSensorExist,
        ReadScanBoardHumidity,
        ReadPlcStatus,
        PLC = ReadPlcStatus,
        SwitchPointValue,
        SwitchPointWorkTime,
        ReadBasicReceiveCardCfg,
        ConfigBasicReceiveCard,
        UpdateLocalDB,
        CoefOpeation,
        DetectPointOption,
        ContinuePointDetect,
        ReadIC,
        ReadAllLSIParam,
        ADD_RECV,
        CARD_COMECFG,
        CANCEL_CMDS,
    }
}
