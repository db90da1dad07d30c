namespace LCT.Client
{
    /// <summary>
    /// The authorization password as the controllers hold it: 16 bytes, one per character (a
    /// character code above 255 keeps its low byte), the unused ones 0. Sixteen 0xFF bytes mean
    /// no password has been set.
    /// </summary>
    public static class AuthorityPassword
    {
        private static readonly int PASSWORD_LENGTH = 16;

        /// <summary>
        /// The bytes to write to the controllers for a password of up to 16 characters; further
        /// characters are dropped.
        /// </summary>
        public static void GetPasswordBytesFromString(string password, out byte[] passwordBytes)
        {
            passwordBytes = new byte[PASSWORD_LENGTH];
            for (int i = 0; i < password.Length && i < PASSWORD_LENGTH; i++)
            {
                passwordBytes[i] = (byte)password[i];
            }
        }

        /// <summary>
        /// The password bytes read back from a controller, as written by
        /// GetPasswordBytesFromString.
        /// </summary>
        public static void GetRealPassword(byte[] authorizePassword, out byte[] passwordBytes)
        {
            passwordBytes = (byte[])authorizePassword.Clone();
        }

        /// <summary>
        /// No universal password is known here, so there is none: the result is null, which no
        /// typed text equals.
        /// </summary>
        public static void GetUniversalPassword(byte[] sn, out string password)
        {
            password = null;
        }
    }
}
