namespace TelbeTia
{
    /// <summary>
    /// What tsb_AddDevice_Click (frmMain.ToolbarAndBoards.cs) learns from its naming step: whether a device is to
    /// be added and which kind (1: a Modbus device, which opens NewDeviceDataMode).
    /// </summary>
    class NewDeviceMessage
    {
        public bool finish_device;
        public int NDName;
        public NewDeviceMessage(Project project)
        {
        }
    }
}
