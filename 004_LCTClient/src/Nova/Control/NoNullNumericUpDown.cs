namespace Nova.Control
{
    /// <summary>
    /// A NumericUpDown whose text never stays empty: text cleared by the user is put back from
    /// Value when the edit is checked.
    /// </summary>
    public class NoNullNumericUpDown : System.Windows.Forms.NumericUpDown
    {
        protected override void ValidateEditText()
        {
            if (string.IsNullOrEmpty(Text))
            {
                Text = Value.ToString();
            }
            base.ValidateEditText();
        }
    }
}
