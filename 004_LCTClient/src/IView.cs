/*
 * Lists the kinds of test pattern a screen can show, and declares the interface through which a
 * form has its controls enabled or disabled and receives update results.
 */
using SyveTra.Parse;

using LCT.Common;
using LCT.Client;

namespace LCT.Client
{
    /// <summary>
    /// 动态界面类型.
    /// </summary>
    public enum TestType
    {
        None,
        Red,
        Green,
        Blue,
        White,
        Black,
        Gray256,
        Gray128,
        Gray64,
        Gray32,
        CustomRGB,
        Localizer,
        DyStripe,
        DyMixture,
        DyAging,
    }
    /// <summary>
    /// 界面类的接口.
    /// </summary>
    public interface IView
    {
        void EnableControls(bool enable);

        void UpdataControls(TransUpdateType transType,
                byte addr,
                string info,
                FreamResults res);
    }
}
