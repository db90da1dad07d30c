namespace SyveTra.Parse
{
    /// <summary>
    /// The coefficient operation a finished CoefOpeation was (LCTServerOperator.GetCoefOperType):
    /// SendCoef (SEND_CORRECT) for SendCoefs, SAVE_CORRECT for SaveCoefsAsCustom, GetCoef for
    /// ReadCoefs, SrRgbAll for the others.
    /// </summary>
    public enum CoefOperType
    {
        SrRgbAll,
        SendCoef,
        SEND_CORRECT = SendCoef,
        SAVE_CORRECT,
        GetCoef,
    }
}
