using System;
using System.Windows.Forms;

namespace LCT.Client
{
    /// <summary>
    /// Lists the pixels of the chosen zone that have no coefficients in the database.
    /// </summary>
    public partial class Form_LostCoefPixel : Form
    {
        public Form_LostCoefPixel()
        {
            InitializeComponent();
        }

        public void ClearList()
        {
            this.listBox_LostPixel.Items.Clear();
        }

        public void AddList(string pixelInfo)
        {
            this.listBox_LostPixel.Items.Add(pixelInfo);
        }

        private void Form_LostCoefPixel_Load(object sender, EventArgs e)
        {
            Nova.Resource.Language.MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
        }
    }
}
