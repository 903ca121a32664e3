namespace iA_Util
{
    /// <summary>
    /// Language sections, keys and caption parts of frmNewDevices. frmMain's copies of its caption
    /// setters (frmMain.LanguageDeviceDialogs.cs) end captions with ":" and frmMain.DeviceButtonsAndGrids.cs starts the group lists with
    /// " "; the rest hold their own names.
    /// </summary>
    static class cLanguageString
    {
        public const string strDevMaintenanceMofi = ":";
        public const string strDevMaintenanceGroupNone = " ";
        public const string strAddNewTCPName = "strAddNewTCPName";
        public const string strAlias = "strAlias";
        public const string strCOM = "strCOM";
        public const string strCOMCheckBtnSearch = "strCOMCheckBtnSearch";
        public const string strCOMCheckMaxID = "strCOMCheckMaxID";
        public const string strCOMCheckMinID = "strCOMCheckMinID";
        public const string strCOMCheckTitle = "strCOMCheckTitle";
        public const string strDatabit = "strDatabit";
        public const string strDefaultBtnCancel = "strDefaultBtnCancel";
        public const string strDefaultBtnOk = "strDefaultBtnOk";
        public const string strDescribe = "strDescribe";
        public const string strDevMaintenance = "strDevMaintenance";
        public const string strDevMaintenanceMsgHead = "strDevMaintenanceMsgHead";
        public const string strDevMaintenanceMsgMiddle = "strDevMaintenanceMsgMiddle";
        public const string strDevMaintenanceMsgTitle = "strDevMaintenanceMsgTitle";
        public const string strDevMaintenanceNewData = "strDevMaintenanceNewData";
        public const string strDevMaintenanceSet = "strDevMaintenanceSet";
        public const string strGateWay = "strGateWay";
        public const string strGroup = "strGroup";
        public const string strIPAddr = "strIPAddr";
        public const string strMACAddress = "strMACAddress";
        public const string strMask = "strMask";
        public const string strModuleType = "strModuleType";
        public const string strParity = "strParity";
        public const string strRate = "strRate";
        public const string strSearchDevAddBtn = "strSearchDevAddBtn";
        public const string strSearchDevEditBtn = "strSearchDevEditBtn";
        public const string strSearchDevName = "strSearchDevName";
        public const string strSlaveID = "strSlaveID";
        public const string strStopbit = "strStopbit";
    }
}
