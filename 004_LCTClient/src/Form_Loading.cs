using System.Windows.Forms;

namespace LCT.Client
{
    /// <summary>
    /// A borderless waiting window showing one message while a long operation runs; the caller
    /// sizes, places, shows and hides it.
    /// </summary>
    public partial class Form_Loading : Form
    {
        public Form_Loading()
        {
            InitializeComponent();
        }

        public string Message
        {
            get { return this.label_Message.Text; }
            set { this.label_Message.Text = value; }
        }
    }
}
