namespace SyveTra.Parse
{
    /// <summary>
    /// One sensor reading; fValue means nothing while IsValid is false.
    /// </summary>
    public class ValueInfo
    {
        public bool IsValid = false;
        public float fValue = 0;

        internal ValueInfo Copy()
        {
            ValueInfo copy = new ValueInfo();
            copy.IsValid = IsValid;
            copy.fValue = fValue;
            return copy;
        }
    }
}
