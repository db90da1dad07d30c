using System;
using System.Windows.Forms;

using Nova.Resource.Language;

namespace LCT.Client
{
    /// <summary>
    /// Edits the note of one PLC board and the notes of its six ways: only OK puts the edited
    /// texts into NoteInfo, Cancel leaves it as it was.
    /// </summary>
    public partial class Form_PLCRemarkSetting : Form
    {
        private PLCNoteInfo _noteInfo;
        private TextBox[] _wayNoteBoxes;

        /// <summary>
        /// 备注信息
        /// </summary>
        public PLCNoteInfo NoteInfo
        {
            get { return _noteInfo; }
            set
            {
                _noteInfo = value;
                textBox_PLCNote.Text = _noteInfo.PLCNote;
                for (int i = 0; i < _wayNoteBoxes.Length; i++)
                {
                    _wayNoteBoxes[i].Text = _noteInfo.WayNote[i];
                }
            }
        }

        public Form_PLCRemarkSetting()
        {
            InitializeComponent();
            _wayNoteBoxes = new TextBox[] { textBox_WayNote1, textBox_WayNote2, textBox_WayNote3,
                                            textBox_WayNote4, textBox_WayNote5, textBox_WayNote6 };
        }

        private void Form_PLCRemarkSetting_Load(object sender, EventArgs e)
        {
            MultiLanguageUtils.UpdateLanguage(FrmMain.GetLanguageFileName(), this);
        }

        private void crystalButton_OK_Click(object sender, EventArgs e)
        {
            _noteInfo.PLCNote = textBox_PLCNote.Text;
            for (int i = 0; i < _wayNoteBoxes.Length; i++)
            {
                _noteInfo.WayNote[i] = _wayNoteBoxes[i].Text;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
