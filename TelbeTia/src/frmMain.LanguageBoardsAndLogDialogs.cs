/*
 * Fills in display text for the main window's temperature widgets, for the per-device text boards
 * and for several dialogs, by calling Language.GetValue with a group string and a key string for
 * each caption. The temperature-unit argument decides which keys are used, so the unit wording
 * follows the unit setting. The dialog helpers take a form that already exists, set its captions
 * and return that same instance, so a call can wrap the form it is about to show. Nothing here
 * keeps state between calls, and each call rewrites every caption it touches.
 */
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Net.NetworkInformation;
using System.Media;
using System.Speech.Synthesis;


namespace TelbeTia
{
    public partial class frmMain : Form
    {
        #region 界面变换
        /// <summary>
        /// Only the exact string "℃" selects the Celsius keys; any other value, including null or
        /// "℉", falls to the plain temperature and dew-point keys. plot_T must already have at
        /// least one label, because index 0 is written without a check.
        /// </summary>
        private void Change_Language_TempUnit(string sFilePath, string Unit)
        {
            if (Unit == "℃")
            {

                plot_T.Labels[0].Text = Language.GetValue("lbTempa", "摄氏度");

                // Both grid columns read from the "dgvTemp" group, and only the key differs
                // between the temperature column and the dew-point column.
                dgvDeviceInGroupT.HeaderText = Language.GetValue("dgvTemp", "摄氏度");
                dgvDeviceInGroupDewPoint.HeaderText = Language.GetValue("dgvTemp", "摄氏度露点");
            }
            else
            {
                plot_T.Labels[0].Text = Language.GetValue("lbTempa", "温度");

                dgvDeviceInGroupT.HeaderText = Language.GetValue("dgvTemp", "温度");
                dgvDeviceInGroupDewPoint.HeaderText = Language.GetValue("dgvTemp", "露点");
            }
        }//温度单位

        /// <summary>
        /// Writes every name and unit caption on one text board. DevNum is used directly as an
        /// index into lstMyTextboards, so it must lie between 0 and Count-1 or the list indexer
        /// throws.
        /// </summary>
        private void ChangeTextboardsLanguage(int DevNum, string Unit, string DevType)
        {
            lstMyTextboards[DevNum].TempName = Language.GetValue("lbTempName", "温度");
            lstMyTextboards[DevNum].DewPointName = Language.GetValue("lbTempName", "露点");

            // The Celsius keys need both conditions: Unit must be "℃" and the device type must be
            // neither A2101 nor A2203. For example, Unit "℃" with DevType "A2203" still takes the
            // else branch and gets the Fahrenheit key, while Unit "℃" with any other type gets the
            // Celsius key.
            if (Unit == "℃" && DevType != "A2101" && DevType != "A2203")
            {
                lstMyTextboards[DevNum].TempUnit = Language.GetValue("lbTempName", "摄氏度");
                lstMyTextboards[DevNum].DewPointUnit = Language.GetValue("lbTempName", "摄氏度");
            }
            else
            {
                lstMyTextboards[DevNum].TempUnit = Language.GetValue("lbTempName", "华氏度");
                lstMyTextboards[DevNum].DewPointUnit = Language.GetValue("lbTempName", "华氏度");
            }//温度

            // The remaining readings use fixed keys in the same "lbTempName" group whatever Unit
            // and DevType are, so only the temperature and dew-point units vary from device to
            // device.
            lstMyTextboards[DevNum].HumidityName = Language.GetValue("lbTempName", "湿度");
            lstMyTextboards[DevNum].HumidityUnit = Language.GetValue("lbTempName", "%RH");//湿度

            lstMyTextboards[DevNum].COName = Language.GetValue("lbTempName", "CO");
            lstMyTextboards[DevNum].COUnit = Language.GetValue("lbTempName", "PPM");//CO

            lstMyTextboards[DevNum].CO2Name = Language.GetValue("lbTempName", "CO2");
            lstMyTextboards[DevNum].CO2Unit = Language.GetValue("lbTempName", "PPM");//CO2

            lstMyTextboards[DevNum].O2Name = Language.GetValue("lbTempName", "O2");
            lstMyTextboards[DevNum].O2Unit = Language.GetValue("lbTempName", "%Vol");//O2

            lstMyTextboards[DevNum].PM25Name = Language.GetValue("lbTempName", "PM2.5");
            lstMyTextboards[DevNum].PM25Unit = Language.GetValue("lbTempName", "ug/m3");//PM2.5

            lstMyTextboards[DevNum].NH3Name = Language.GetValue("lbTempName", "NH3");
            lstMyTextboards[DevNum].NH3Unit = Language.GetValue("lbTempName", "ug/m3");//NH3

            lstMyTextboards[DevNum].TVOCName = Language.GetValue("lbTempName", "TVOC");
            lstMyTextboards[DevNum].TVOCUnit = Language.GetValue("lbTempName", "ug/m3");//TVOC

            lstMyTextboards[DevNum].H2SName = Language.GetValue("lbTempName", "H2S");
            lstMyTextboards[DevNum].H2SUnit = Language.GetValue("lbTempName", "ug/m3");//H2S

            lstMyTextboards[DevNum].HCHOName = Language.GetValue("lbTempName", "HCHO");
            lstMyTextboards[DevNum].HCHOUnit = Language.GetValue("lbTempName", "ug/m3");//HCHO


            lstMyTextboards[DevNum].WindSpeedName = Language.GetValue("lbTempName", "风速");
            lstMyTextboards[DevNum].WindSpeedUnit = Language.GetValue("lbTempName", "ug/m3");//风速
            lstMyTextboards[DevNum].WindDirectionName = Language.GetValue("lbTempName", "风向");
            lstMyTextboards[DevNum].WindDirectionUnit = Language.GetValue("lbTempName", "风向");//风向

            lstMyTextboards[DevNum].AirPressureName = Language.GetValue("lbTempName", "大气压");
            lstMyTextboards[DevNum].AirPressureUnit = Language.GetValue("lbTempName", "kPa");//大气压
            lstMyTextboards[DevNum].SealevelName = Language.GetValue("lbTempName", "海拔");
            lstMyTextboards[DevNum].SealevelUnit = Language.GetValue("lbTempName", "m");//海拔
            lstMyTextboards[DevNum].PreIntName = Language.GetValue("lbTempName", "降水强度");
            lstMyTextboards[DevNum].PreIntUnit = Language.GetValue("lbTempName", "mm/min");//降水强度
            lstMyTextboards[DevNum].AccumPreciName = Language.GetValue("lbTempName", "累积降水量");
            lstMyTextboards[DevNum].AccumPreciUnit = Language.GetValue("lbTempName", "0.1mm");//累积降水量
            lstMyTextboards[DevNum].IlluminanceName = Language.GetValue("lbTempName", "光照强度");
            lstMyTextboards[DevNum].IlluminanceUnit = Language.GetValue("lbTempName", "0.1Lux");//光照强度


        }
        /// <summary>
        /// Sets the log-reading dialog's title, labels and buttons and returns the same frmReadLog
        /// it was given. Some captions go through the form's own *Text properties and the rest go
        /// straight onto its controls' Text, so both the properties and those controls must be
        /// accessible from frmMain.
        /// </summary>
        private frmReadLog Chang_RdLogLanguage(string sLngPath, frmReadLog frm)
        {
            frm.Text = Language.GetValue("frmReadLog", "frmRdLog");
            frm.labDeviceCountText = Language.GetValue("frmRdLog", "设备总数");
            frm.labDataCountText = Language.GetValue("frmRdLog", "记录总数：");
            frm.btStartText = Language.GetValue("frmRdLog", "开始");
            frm.btStartAbortText = Language.GetValue("frmRdLog", "停止");
            frm.chbMDBText = Language.GetValue("frmRdLog", "备份至本地数据库");
            frm.chbMySQLText = Language.GetValue("frmRdLog", "frmMySQL");
            frm.btClear.Text = Language.GetValue("frmRdLog", "清除");
            frm.btRecords.Text = Language.GetValue("frmRdLog", "数据库");
            frm.gbLogs.Text = Language.GetValue("frmRdLog", "日志");
            frm.gbReadLogs.Text = Language.GetValue("frmRdLog", "读取日志");
            frm.labR.Text = Language.GetValue("frmRdLog", "总记录数：");
            frm.labDeviceRecord.Text = Language.GetValue("frmRdLog", "设备总数");
            return frm;
        }
        /// <summary>
        /// Uses the same pattern for the time dialog. The window title and the system-time label
        /// share one key, so they always show identical text.
        /// </summary>
        private frmTime Chang_TimeLanguage(string sLngPath, frmTime frt)
        {
            frt.lbDeviceCountText = Language.GetValue("frmTime", "设备总数");
            frt.lbSysTimeText = Language.GetValue("frmTime", "系统时间");
            frt.btSetText = Language.GetValue("frmTime", "设置");
            frt.Text = Language.GetValue("frmTime", "系统时间");
            return frt;
        }
        /// <summary>
        /// Only the title and the three buttons of the MySQL dialog are set here, and no other
        /// control on it is touched.
        /// </summary>
        private frmMySQL Chang_MySQLLanguage(string sLngPath, frmMySQL frm)
        {
            frm.Text = Language.GetValue("frmMySQL", "MySQL数据库");
            frm.btCancel.Text = Language.GetValue("frmMySQL", "取消");
            frm.btMySQLSet.Text = Language.GetValue("frmMySQL", "确定");
            frm.btLinkTest.Text = Language.GetValue("frmMySQL", "测试连接");

            return frm;
        }
        /// <summary>
        /// Fills the settings dialog: its group boxes, the temperature-unit labels, one visibility
        /// checkbox per measured quantity, the backup checkboxes and the plot, poll and timeout
        /// fields.
        /// </summary>
        private frmSystem Chang_SysLanguage(string sLngPath, frmSystem frmS)
        {
            // The title is read from the "frmReadLog" group with key "frmSystem", so its
            // translation has to live in that group and not under "frmSystem" with the rest of
            // this dialog.
            frmS.Text = Language.GetValue("frmReadLog", "frmSystem");

            frmS.lbDatabase.Text = Language.GetValue("frmSystem", "出存至");
            frmS.gbColumnsVisble.Text = Language.GetValue("frmSystem", "监测项目");
            frmS.lbTempUnit.Text = Language.GetValue("frmSystem", "温度单位");
            // The key is the conversion formula itself. For example, 20 ℃ gives (20 × 9) / 5 + 32
            // = 68 ℉, which is the relation the label shows beside the unit choice.
            frmS.lbTempUnitDes.Text = Language.GetValue("frmSystem", "华氏度 =（摄氏度 × 9）/ 5 + 32");
            frmS.lbSaveTo.Text = Language.GetValue("frmSystem", "存储至");
            frmS.gbAuto.Text = Language.GetValue("frmSystem", "日志自动读取");
            frmS.gbms.Text = Language.GetValue("frmSystem", "系统");

            frmS.btOK.Text = Language.GetValue("frmSystem", "确定");
            frmS.btCancel.Text = Language.GetValue("frmSystem", "取消");
            // The checkbox keys are the quantity names themselves, with the same spellings the
            // text boards use where both have a quantity, but they sit in the "frmSystem" group
            // rather than "lbTempName".
            frmS.chbVisibleCO2.Text = Language.GetValue("frmSystem", "CO2");
            frmS.chbVisibleCO.Text = Language.GetValue("frmSystem", "CO");
            frmS.chbVisiblePM25.Text = Language.GetValue("frmSystem", "PM2.5");
            frmS.chbVisiblePM1.Text = Language.GetValue("frmSystem", "PM1.0");
            frmS.chbVisiblePM10.Text = Language.GetValue("frmSystem", "PM10");
            frmS.chbVisiblePCs.Text = Language.GetValue("frmSystem", "PC");
            frmS.chbVisibleH2S.Text = Language.GetValue("frmSystem", "H2S");
            frmS.chbVisibleTVOC.Text = Language.GetValue("frmSystem", "TVOC");
            frmS.chbVisibleO2.Text = Language.GetValue("frmSystem", "O2");
            frmS.chbVisibleNH3.Text = Language.GetValue("frmSystem", "NH3");
            frmS.chbVisibleWindSpeed.Text = Language.GetValue("frmSystem", "风速");
            frmS.chbVisibleWindDire.Text = Language.GetValue("frmSystem", "风向");
            frmS.chbVisibleAirPressure.Text = Language.GetValue("frmSystem", "大气压");
            frmS.chbVisiblePreInt.Text = Language.GetValue("frmSystem", "降水强度");
            frmS.chbVisibleAccumPreci.Text = Language.GetValue("frmSystem", "累积降水量");
            frmS.chbVisibleIlluminance.Text = Language.GetValue("frmSystem", "光照强度");
            frmS.chbVisibleSealevel.Text = Language.GetValue("frmSystem", "海拔");
            frmS.chbVisibleHCHO.Text = Language.GetValue("frmSystem", "HCHO");

            frmS.chkMDB.Text = Language.GetValue("frmSystem", "备份至本地数据库");
            frmS.chkMySQL.Text = Language.GetValue("frmSystem", "备份至MySQL");

            // Each numeric setting has a caption label and a separate unit label, so the unit text
            // can be translated on its own.
            frmS.lbPlotTime.Text = Language.GetValue("frmSystem", "绘图点数");
            frmS.lbPlotUnit.Text = Language.GetValue("frmSystem", "个");
            frmS.lbPollDelay.Text = Language.GetValue("frmSystem", "采集间隔");
            frmS.lbTimeout.Text = Language.GetValue("frmSystem", "超时时间");
            // The poll-interval and timeout unit labels share the "ms" key, so editing that one
            // entry changes both labels.
            frmS.lbPollUint.Text = Language.GetValue("frmSystem", "ms");
            frmS.lbTimeOutUint.Text = Language.GetValue("frmSystem", "ms");
            return frmS;
        }
        #endregion
    }
}
