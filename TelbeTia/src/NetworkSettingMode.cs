using System.Windows.Forms;

namespace TelbeTia
{
    /// <summary>
    /// The window tsb_AddDevice_Click (frmMain.ToolbarAndBoards.cs) shows for a device that is not a Modbus
    /// one; that caller only creates and shows it.
    /// </summary>
    class NetworkSettingMode : Form
    {
    }
}
