using System.Collections.Generic;
using System.Drawing;

namespace Nova.Control.Grid
{
    /// <summary>
    /// The point distribution (routing) of one module, as read from the controller's table: the
    /// place in the module of each point in the order the controller drives them, and the point
    /// where the second scan starts. The client only checks a table it reads; nothing uses the
    /// distribution afterwards, so it is not kept.
    /// </summary>
    public class PointDistributeCollections
    {
        /// <summary>
        /// Each entry of points is a pixel number in the module, counted row by row. Returns
        /// false when a type is unknown or an entry or the start point lies outside the module.
        /// </summary>
        public bool SetModuleDistributeInfo(int pixColsInMod, int pixRowsInMod, GroupType groupType, LEDType ledType, List<int> points, Point secondScanStart)
        {
            if (groupType == GroupType.Unknown || ledType == LEDType.Unknown)
            {
                return false;
            }
            if (secondScanStart.X < 0 || secondScanStart.X >= pixColsInMod
                || secondScanStart.Y < 0 || secondScanStart.Y >= pixRowsInMod)
            {
                return false;
            }
            foreach (int point in points)
            {
                if (point < 0 || point >= pixColsInMod * pixRowsInMod)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
