/*
 * These methods translate the visible text of several device and trend dialogs using one language
 * file. Each takes the language file path sLngPath and an already-built dialog, sets the Text or
 * ToolTipText of specific controls to the value Language.GetValue returns for a fixed key, and
 * returns the same dialog instance so the caller can keep using or showing it. None of them reads
 * or changes state of frmMain, so they can be called in any order. Each must run after the
 * dialog's controls are created, because it dereferences them directly. Many keys are reused
 * across dialogs, so editing one language entry changes the wording on every form that looks it
 * up.
 */
using System.Timers;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Runtime.CompilerServices;
using System.Net.NetworkInformation;

namespace TelbeTia
{
    public partial class frmMain
    {
        #region Search Add New
        /// <summary>
        /// Labels both the network panel and the serial panel of the add-device dialog in one pass,
        /// whichever panel is in use. Most labels get a ":" appended after lookup; lbMacAddress,
        /// lbDes and lbDesCOM do not, so the language file entry must carry any punctuation it
        /// needs for those three.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private frmSearchAddNewDev Chang_SearchAddNew(string sLngPath, frmSearchAddNewDev frm)
        {
            frm.Text = Language.GetValue(sLngPath, "SearchAddNew_frmAddNewOne");
            frm.lbModuleType.Text = Language.GetValue(sLngPath, "SearchAddNew_lbModuleType") + ":";
            frm.lbIPaddr.Text = Language.GetValue(sLngPath, "SearchAddNew_lbIPaddr") + ":";
            frm.lbMask.Text = Language.GetValue(sLngPath, "SearchAddNew_lbMask") + ":";
            frm.lbGate.Text = Language.GetValue(sLngPath, "SearchAddNew_lbGate") + ":";
            frm.lbMacAddress.Text = Language.GetValue(sLngPath, "SearchAddNew_lbMacAddress");
            frm.lbAlias.Text = Language.GetValue(sLngPath, "SearchAddNew_lbAlias") + ":";
            frm.lbDes.Text = Language.GetValue(sLngPath, "SearchAddNew_lbDes");
            frm.lbGroup.Text = Language.GetValue(sLngPath, "SearchAddNew_lbGroup") + ":";

            // The serial-panel labels reuse the network-panel keys where the meaning is shared
            // (module type, slave ID, description, group), so one language entry covers both
            // panels. Example: SearchAddNew_lbSlaveID labels lbSlaveID_TCP and lbSlaveID, each
            // shown with a trailing colon.
            frm.lbSlaveID_TCP.Text = Language.GetValue(sLngPath, "SearchAddNew_lbSlaveID") + ":";
            frm.lbModuleTypeCOM.Text = Language.GetValue(sLngPath, "SearchAddNew_lbModuleType") + ":";
            frm.lbCOM.Text = Language.GetValue(sLngPath, "SearchAddNew_lbCOM") + ":";
            frm.lbBaud.Text = Language.GetValue(sLngPath, "SearchAddNew_lbBaud") + ":";
            frm.lbDatabit.Text = Language.GetValue(sLngPath, "SearchAddNew_lbDatabit") + ":";
            frm.lbParity.Text = Language.GetValue(sLngPath, "SearchAddNew_lbParity") + ":";
            frm.lbStopbit.Text = Language.GetValue(sLngPath, "SearchAddNew_lbStopbit") + ":";
            frm.lbSlaveID.Text = Language.GetValue(sLngPath, "SearchAddNew_lbSlaveID") + ":";
            frm.lbDesCOM.Text = Language.GetValue(sLngPath, "SearchAddNew_lbDes");
            frm.lbGroupCOM.Text = Language.GetValue(sLngPath, "SearchAddNew_lbGroup") + ":";

            // btnOK and btnCancel are unprefixed keys shared by every dialog in this file, so a
            // change to them affects all of these forms at once.
            frm.btnOK.Text = Language.GetValue(sLngPath, "btnOK");
            frm.btnCancel.Text = Language.GetValue(sLngPath, "btnCancel");

            return frm;
        }
        #endregion

        #region DeviceProperty
        /// <summary>
        /// Sets the network device property dialog; unlike the add-device dialog, no colon is
        /// appended here, so each label shows the language entry exactly as stored. Field labels
        /// reuse the SearchAddNew_ keys, which means the same entry appears with a colon in one
        /// dialog and without it in this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private frmDeviceProperty Chang_DevPropertyLanguage(string sLngPath, frmDeviceProperty frm)
        {
            frm.Text = Language.GetValue(sLngPath, "DeviceProperty_frmDeviceProperty");
            // The device label is given the same key as the window title, so both show identical
            // text.
            frm.lbDevice.Text = Language.GetValue(sLngPath, "DeviceProperty_frmDeviceProperty");
            frm.lbYourNetwork.Text = Language.GetValue(sLngPath, "DeviceProperty_lbYourNetwork");
            frm.lbTypeName.Text = Language.GetValue(sLngPath, "DeviceProperty_lbTypeName");
            frm.lbAlias.Text = Language.GetValue(sLngPath, "SearchAddNew_lbAlias");
            frm.lbMAC.Text = Language.GetValue(sLngPath, "SearchAddNew_lbMacAddress");
            frm.lbIP.Text = Language.GetValue(sLngPath, "SearchAddNew_lbIPaddr");
            frm.lbMask.Text = Language.GetValue(sLngPath, "SearchAddNew_lbMask");
            frm.lbGty.Text = Language.GetValue(sLngPath, "SearchAddNew_lbGate");
            frm.lbSlaveID.Text = Language.GetValue(sLngPath, "SearchAddNew_lbSlaveID");
            frm.lbGroup.Text = Language.GetValue(sLngPath, "SearchAddNew_lbGroup");
            frm.lbDes.Text = Language.GetValue(sLngPath, "SearchAddNew_lbDes");
            frm.btOK.Text = Language.GetValue(sLngPath, "btnOK");
            frm.btCancel.Text = Language.GetValue(sLngPath, "btnCancel");
            frm.lbNetwork1.Text = Language.GetValue(sLngPath, "DeviceProperty_lbNetwork1");
            frm.lbNetwork2.Text = Language.GetValue(sLngPath, "DeviceProperty_lbNetwork2");

            return frm;
        }

        /// <summary>
        /// Serial counterpart of the property dialog: it shares the title key with the network
        /// version and reuses the SearchAddNew_ keys for port, baud, data bits, parity, stop bits
        /// and slave ID, again without appending a colon.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private frmDeviceProperty_COM Chang_COMDevPropertyLanguage(string sLngPath, frmDeviceProperty_COM frm)
        {
            frm.Text = Language.GetValue(sLngPath, "DeviceProperty_frmDeviceProperty");
            frm.lbTypeName.Text = Language.GetValue(sLngPath, "DeviceProperty_lbTypeName");
            frm.lbAlias.Text = Language.GetValue(sLngPath, "SearchAddNew_lbAlias");
            frm.lbCOM.Text = Language.GetValue(sLngPath, "SearchAddNew_lbCOM");
            frm.lbBaud.Text = Language.GetValue(sLngPath, "SearchAddNew_lbBaud");
            frm.lbDatabit.Text = Language.GetValue(sLngPath, "SearchAddNew_lbDatabit");
            frm.lbParity.Text = Language.GetValue(sLngPath, "SearchAddNew_lbParity");
            frm.lbStopbit.Text = Language.GetValue(sLngPath, "SearchAddNew_lbStopbit");
            frm.lbGroup.Text = Language.GetValue(sLngPath, "SearchAddNew_lbGroup");
            frm.lbDes.Text = Language.GetValue(sLngPath, "SearchAddNew_lbDes");
            frm.lbSlaveID.Text = Language.GetValue(sLngPath, "SearchAddNew_lbSlaveID");
            frm.btOK.Text = Language.GetValue(sLngPath, "btnOK");
            frm.btCancel.Text = Language.GetValue(sLngPath, "btnCancel");

            return frm;
        }
        #endregion

        #region QueryTrend
        /// <summary>
        /// Only the temperature radio button depends on Unit. It gets the common_Temperature entry
        /// when Unit is exactly "℃". It gets the common_Temper entry for any other value, including
        /// null or an empty string. The comparison is ordinal, so a different character that merely
        /// looks the same also takes the second branch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private frmQueryTrend Change_QueryTrendLanguage(string sLngPath, frmQueryTrend frm, string Unit)
        {
            // The four threshold captions come from QueryTrend_ keys. All the plot radio buttons
            // below use the shared common_ keys for each measured quantity.
            frm.labAlertText.Text = Language.GetValue(sLngPath, "QueryTrend_labAlertText");
            frm.labAlarmText.Text = Language.GetValue(sLngPath, "QueryTrend_labAlarmText");
            frm.labAlertLowText.Text = Language.GetValue(sLngPath, "QueryTrend_labAlertLowText");
            frm.labAlarmLowText.Text = Language.GetValue(sLngPath, "QueryTrend_labAlarmLowText");

            frm.rbPlotCO2.Text = Language.GetValue(sLngPath, "common_CO2");
            frm.rbPlotCO.Text = Language.GetValue(sLngPath, "common_CO");
            frm.rbPlotPM25.Text = Language.GetValue(sLngPath, "common_PM25");
            if (Unit == "℃") frm.rbPlotT.Text = Language.GetValue(sLngPath, "common_Temperature");
            else frm.rbPlotT.Text = Language.GetValue(sLngPath, "common_Temper");
            frm.rbPlotH.Text = Language.GetValue(sLngPath, "common_Humidity");
            frm.rbPlotPreInt.Text = Language.GetValue(sLngPath, "common_PreciInt");
            frm.rbPlotAccumPreci.Text = Language.GetValue(sLngPath, "common_AccumPreci");
            frm.rbPlotNH3.Text = Language.GetValue(sLngPath, "common_NH3");
            frm.rbPlotTVOC.Text = Language.GetValue(sLngPath, "common_TVOC");
            frm.rbPlotWindDirection.Text = Language.GetValue(sLngPath, "common_WindDirection");
            frm.rbPlotWindSpeed.Text = Language.GetValue(sLngPath, "common_WindSpeed");
            frm.rbPlotH2S.Text = Language.GetValue(sLngPath, "common_H2S");
            frm.rbPlotAirPressure.Text = Language.GetValue(sLngPath, "common_AirPressure");
            frm.rbPlotIlluminance.Text = Language.GetValue(sLngPath, "common_Illuminance");
            frm.rbPlotSealevel.Text = Language.GetValue(sLngPath, "common_Sealevel");
            frm.rbPlotHCHO.Text = Language.GetValue(sLngPath, "common_HCHO");

            // Only the toolbar buttons listed here get a translated tooltip, each from the
            // frm_Device_toolBarButtonN key with the same number N as the button. A button added
            // to the plot toolbar keeps its designer tooltip unless a matching line and key are
            // added here.
            frm.plotToolBarButton4.ToolTipText = Language.GetValue(sLngPath, "frm_Device_toolBarButton4");
            frm.plotToolBarButton5.ToolTipText = Language.GetValue(sLngPath, "frm_Device_toolBarButton5");
            frm.plotToolBarButton7.ToolTipText = Language.GetValue(sLngPath, "frm_Device_toolBarButton7");
            frm.plotToolBarButton8.ToolTipText = Language.GetValue(sLngPath, "frm_Device_toolBarButton8");
            frm.plotToolBarButton10.ToolTipText = Language.GetValue(sLngPath, "frm_Device_toolBarButton10");
            frm.plotToolBarButton11.ToolTipText = Language.GetValue(sLngPath, "frm_Device_toolBarButton11");
            frm.plotToolBarButton12.ToolTipText = Language.GetValue(sLngPath, "frm_Device_toolBarButton12");
            frm.plotToolBarButton16.ToolTipText = Language.GetValue(sLngPath, "frm_Device_toolBarButton16");
            frm.plotToolBarButton17.ToolTipText = Language.GetValue(sLngPath, "frm_Device_toolBarButton17");
            frm.plotToolBarButton19.ToolTipText = Language.GetValue(sLngPath, "frm_Device_toolBarButton19");
            frm.plotToolBarButton20.ToolTipText = Language.GetValue(sLngPath, "frm_Device_toolBarButton20");
            frm.plotToolBarButton21.ToolTipText = Language.GetValue(sLngPath, "frm_Device_toolBarButton21");

            return frm;
        }
        #endregion

        #region Search COM Devices
        /// <summary>
        /// Sets the serial search dialog's title, the two slave-range labels and its three buttons.
        /// The search button uses the btnSearchStart key rather than a plain search key, and no
        /// colon is appended to any of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private frmSearchCOMDevices Change_COMSearchDevLng(string sLngPath, frmSearchCOMDevices frm)
        {
            frm.Text = Language.GetValue(sLngPath, "frmSearchDevices");
            frm.lbSlavefrom.Text = Language.GetValue(sLngPath, "Modbus_Slavetofrom");
            frm.lbSlaveTo.Text = Language.GetValue(sLngPath, "Modbus_SlavefromTo");
            frm.btnAddDevice.Text = Language.GetValue(sLngPath, "btnAddDevice");
            frm.btnCancel.Text = Language.GetValue(sLngPath, "btnCancel");
            frm.btnSearch.Text = Language.GetValue(sLngPath, "btnSearchStart");

            return frm;
        }
        #endregion


        #region iKANSetting
        /// <summary>
        /// Only the device-list and write-flag labels get a trailing colon; the OK and Cancel
        /// buttons use the shared button keys unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private frmiKANSetting Change_iKANSetting(string sLngPath, frmiKANSetting frm)
        {
            frm.lbDevices.Text = Language.GetValue(sLngPath, "iKAN_DevicesList") + ":";
            frm.lbWrite.Text = Language.GetValue(sLngPath, "iKAN_WriteFlag") + ":";
            frm.btOK.Text = Language.GetValue(sLngPath, "btnOK");
            frm.btCancel.Text = Language.GetValue(sLngPath, "btnCancel");

            return frm;
        }

        /// <summary>
        /// The address and value labels get a colon appended. The write button and the boolean
        /// checkbox text are used exactly as found in the language file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private frmiKANBool Change_iKANBool(string sLngPath, frmiKANBool frm)
        {
            frm.lbAddress.Text = Language.GetValue(sLngPath, "iKAN_Address") + ":";
            frm.lbValue.Text = Language.GetValue(sLngPath, "iKAN_Value") + ":";
            frm.btWrite.Text = Language.GetValue(sLngPath, "iKAN_Write");
            frm.chbValue.Text = Language.GetValue(sLngPath, "iKAN_BooleanValue");

            return frm;
        }
        #endregion
    }
}
