namespace iA
{
    /// <summary>
    /// Fixed strings of frmNewDevices. Values that the program's other code implies are taken from
    /// there (the per-module Access database lookup of frmSearchDevice, StopBits/Parity names, the
    /// protocol items of frmSearchAddNewDev); the rest hold their own names.
    /// </summary>
    static class iADefault
    {
        public const string iADefault_dateTimeShortFormat = "yyyy/MM/dd HH:mm:ss";
        public const string iADefault_pathRoot = "\\";
        public const string iADefault_dbExt = ".accdb";
        public const string iADefault_dbCon = "PROVIDER=Microsoft.ACE.OLEDB.12.0;DATA SOURCE=";
        public const string iADefault_iAir_TableName_Indexing = "Device";
        public const string iADefault_Stmt_AvrQueryHead = "Select TOP 1 * From ";
        public const string iADefault_Stmt_AvrQueryMidStart = " Where Type=2";
        public const string iADefault_Stmt_AvrQueryMidEnd = " Where Type=2 Order By logTime DESC";
        public const string iADefault_Stopbit_One = "One";
        public const string iADefault_ParityNone = "None";
        public const string iADefault_ParityOdd = "Odd";
        public const string iADefault_Protocol_Modbus_TCP = "iADefault_Protocol_Modbus_TCP";
        public const string iADefault_Protocol_Modbus_RTU = "RTU";
        public const string iADefault_iP_NullAddress = "iADefault_iP_NullAddress";
        public const string iADefault_DatabaseCOM = "iADefault_DatabaseCOM";
        public const string iADefault_ModuleType_iAirLink_Tag = "iADefault_ModuleType_iAirLink_Tag";
        public const string iADefault_ModuleType_iAirLink_Tag_cn = "iADefault_ModuleType_iAirLink_Tag_cn";
        public const string iADefault_ModuleType_iKAN_Tag = "iADefault_ModuleType_iKAN_Tag";
        public const string iADefault_ModuleType_iKAN = "iADefault_ModuleType_iKAN";
        public const string iADefault_ModuleType_KLinker = "iADefault_ModuleType_KLinker";
    }
}
