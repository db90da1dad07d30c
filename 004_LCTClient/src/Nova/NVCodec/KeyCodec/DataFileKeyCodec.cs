// Stand-in for the data file codec that decrypts .aur licence files: the codec and its key are not
// part of this source, so it decrypts nothing and refuses every file.
namespace Nova.NVCodec.KeyCodec
{
    public static class DataFileKeyCodec
    {
        /// <summary>
        /// The key callers set before decrypting; the stand-in keeps it and never uses it.
        /// </summary>
        public static string _CustomEncryptKey = "";

        /// <summary>
        /// Always false, leaving data as it was: no licence file is accepted.
        /// </summary>
        public static bool DecryptFiletoData(string fileName, ref byte[] data)
        {
            return false;
        }
    }
}
