using System.Collections.Generic;

namespace Nova.LCT.Parse
{
    /// <summary>
    /// Where the LED screen lies on the computer's desktop: each controller takes its area of the
    /// desktop from xpos, ypos, width and height.
    /// </summary>
    public static class LEDLocation
    {
        /// <summary>
        /// The top-left corner of all controller areas: the least xpos and the least ypos. With
        /// no controller, left and top are left as they are.
        /// </summary>
        public static void GetLedPos(List<SyveTra.Parse.ControllerSizeInfo> sizeInfoList, ref int left, ref int top)
        {
            for (int i = 0; i < sizeInfoList.Count; i++)
            {
                if (i == 0 || sizeInfoList[i].xpos < left)
                {
                    left = sizeInfoList[i].xpos;
                }
                if (i == 0 || sizeInfoList[i].ypos < top)
                {
                    top = sizeInfoList[i].ypos;
                }
            }
        }

        /// <summary>
        /// The width and height of the rectangle that holds all controller areas. With no
        /// controller, width and height are left as they are.
        /// </summary>
        public static void GetLedSize(List<SyveTra.Parse.ControllerSizeInfo> sizeInfoList, ref int width, ref int height)
        {
            if (sizeInfoList.Count == 0)
            {
                return;
            }
            int left = 0, top = 0;
            GetLedPos(sizeInfoList, ref left, ref top);
            int right = left, bottom = top;
            foreach (SyveTra.Parse.ControllerSizeInfo sizeInfo in sizeInfoList)
            {
                if (sizeInfo.xpos + sizeInfo.width > right)
                {
                    right = sizeInfo.xpos + sizeInfo.width;
                }
                if (sizeInfo.ypos + sizeInfo.height > bottom)
                {
                    bottom = sizeInfo.ypos + sizeInfo.height;
                }
            }
            width = right - left;
            height = bottom - top;
        }
    }
}
