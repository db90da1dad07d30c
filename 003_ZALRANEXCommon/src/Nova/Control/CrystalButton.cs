using System.Drawing;

namespace Nova.Control
{
    /// <summary>
    /// A Button that carries the colour, corner and transparency settings of the designers that
    /// place it; it draws as a plain Button.
    /// </summary>
    public class CrystalButton : System.Windows.Forms.Button
    {
        public Color BottonActivatedColor { get; set; }
        public Color ButtonBusyBorderColor { get; set; }
        public Color ButtonClickColor { get; set; }
        public Color ButtonFreeBorderColor { get; set; }
        public Color ButtonSelectedColor { get; set; }
        public int ButtonCornorRadius { get; set; }
        public bool IsButtonFoucs { get; set; }
        public int Transparency { get; set; }
    }
}
