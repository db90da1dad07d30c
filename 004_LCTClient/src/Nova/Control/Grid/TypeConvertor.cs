/*
 * Turns the controller's data-group and scan settings into the GroupType and LEDType of the point
 * distribution, giving Unknown for any value with no match.
 */
using System;

namespace Nova.Control.Grid
{
    /// <summary>
    /// Turns the controller's settings into the types of the point distribution.
    /// </summary>
    public static class TypeConvertor
    {
        public static GroupType DataGroupTypeToGroupType(global::LCT.Common.DataGroupType dataGroup, bool isCascade)
        {
            // Groups 1 to 3 map to their plain or cascade form by isCascade; any other group gives
            // Unknown, which SetModuleDistributeInfo rejects.
            switch (dataGroup)
            {
                case global::LCT.Common.DataGroupType.group_1:
                    return isCascade ? GroupType.CascadeGroup1 : GroupType.Group1;
                case global::LCT.Common.DataGroupType.group_2:
                    return isCascade ? GroupType.CascadeGroup2 : GroupType.Group2;
                case global::LCT.Common.DataGroupType.group_3:
                    return isCascade ? GroupType.CascadeGroup3 : GroupType.Group3;
                default:
                    return GroupType.Unknown;
            }
        }

        public static LEDType ScanTypeToLEDType(global::LCT.Common.ScanType scan)
        {
            // The cast keeps the number, so it is right only because the values of LEDType follow
            // ScanType. Enum.IsDefined accepts only exact values: 0 to 15 and 0xff pass, while for
            // example 20 gives Unknown.
            LEDType ledType = (LEDType)(int)scan;
            if (!Enum.IsDefined(typeof(LEDType), ledType))
            {
                return LEDType.Unknown;
            }
            return ledType;
        }
    }
}
