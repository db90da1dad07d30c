namespace SyveTra.Communication
{
    /// <summary>
    /// The nine correction coefficients of one pixel, in the order the controller stores them:
    /// rows red, green and blue, each with its red, green and blue part.
    /// </summary>
    public class PointCoef
    {
        public ushort[] coefArray = new ushort[9];
    }
}
