using System;
using System.Collections.Generic;
using System.Drawing;

namespace Nova.Control.Grid
{
    /// <summary>
    /// The point distribution (routing) of one module, as read from the controller's table: the
    /// place in the module of each point in the order the controller drives them, and the point
    /// where the second scan starts.
    /// </summary>
    [Serializable]
    public class PointDistributeCollections
    {
        private int _pixColsInMod;
        private int _pixRowsInMod;
        private GroupType _groupType = GroupType.Unknown;
        private LEDType _ledType = LEDType.Unknown;
        private List<Point> _pointPosList = new List<Point>();
        private Point _secondScanStart;

        /// <summary>
        /// Each entry of points is a pixel number in the module, counted row by row; it becomes
        /// column number % pixColsInMod and row number / pixColsInMod. Returns false, keeping the
        /// previous distribution, when the size or a type is unknown, the table is empty, or an
        /// entry or the start point lies outside the module.
        /// </summary>
        public bool SetModuleDistributeInfo(int pixColsInMod, int pixRowsInMod, GroupType groupType, LEDType ledType, List<int> points, Point secondScanStart)
        {
            if (pixColsInMod <= 0 || pixRowsInMod <= 0 || groupType == GroupType.Unknown
                || ledType == LEDType.Unknown || points == null || points.Count == 0)
            {
                return false;
            }
            if (secondScanStart.X < 0 || secondScanStart.X >= pixColsInMod
                || secondScanStart.Y < 0 || secondScanStart.Y >= pixRowsInMod)
            {
                return false;
            }

            List<Point> posList = new List<Point>(points.Count);
            foreach (int point in points)
            {
                if (point < 0 || point >= pixColsInMod * pixRowsInMod)
                {
                    return false;
                }
                posList.Add(new Point(point % pixColsInMod, point / pixColsInMod));
            }

            _pixColsInMod = pixColsInMod;
            _pixRowsInMod = pixRowsInMod;
            _groupType = groupType;
            _ledType = ledType;
            _pointPosList = posList;
            _secondScanStart = secondScanStart;
            return true;
        }
    }
}
