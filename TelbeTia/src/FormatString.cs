namespace TelbeTia
{
    static class FormatString
    {
        /// <summary>Two-digit slave ID in serial text commands, as slaveID.ToString("00") elsewhere.</summary>
        public const string Format = "00";
    }
}
