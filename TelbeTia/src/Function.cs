namespace TelbeTia
{
    static class Function
    {
        /// <summary>The character with the given code, as a string: 13 gives CR, 10 LF, 2 STX.</summary>
        public static string HexToAscii(int code)
        {
            return ((char)code).ToString();
        }
    }
}
