/*
 * Rebuilds the form's whole device view from the project store. It empties the device lists,
 * grids, plot channels and text boards, resets the axis windows and min/max trackers, then reads
 * each stored device and iKAN unit back in. Each device becomes a DeviceProperty with network or
 * serial settings, one row in the project, status and four trend grids, one trace in each of the
 * seventeen plots, and one Textboard3, all at the same index i. Row, trace and board i therefore
 * all describe listDevice[i]. iKAN units follow into listiKAN, dgviKAN and the project-grid rows
 * after the devices. Last, it runs the first-open time setup once and starts the polling and
 * warning threads if they are not running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using TelbeTia.Properties;
using System.IO.Ports;
using System.Net.Sockets;
using Modbus.Device;
using System.Timers;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Solvonex.Classes;
using MySql.Data.MySqlClient;
using System.Speech.Synthesis;
using System.Media;
namespace TelbeTia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The JIT will not inline this method, so it always runs as its own stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReadAllDevice()
        {
            // OLE Automation dates count days as a double, so the axis minimums set below are in
            // days too.
            double realtime = Convert.ToDouble(DateTime.Now.ToOADate());
            listDevice.Clear();//清空現有儀器設備
            listiKAN.Clear();//清空現有iKAN設備
            // The Airboard and Textboard3 panels lose all their child controls here, so every
            // board is recreated further down rather than reused.
            panel_Airboard.Controls.Clear();//清空Airboard
            panel_Textboard3.Controls.Clear();
            lstMyTextboardsSize.Clear();//清除Textboard3 初始化大小

            // This list is filled in the same order as listDevice, which lets later code reach a
            // device's board as lstMyTextboards[i].
            lstMyTextboards.Clear();//清空鋸存的已創建TextBoard3列表

            // This is the ring buffer length given to every trace. With PlotTimeBase = 2, each
            // trace keeps the last 7200 points.
            int g_buffermaximum = 3600 * PlotTimeBase;
            // This index is declared outside the device loop on purpose. After that loop it holds
            // the device count, and the iKAN rows below use it as their starting offset in
            // dgvDeviceInProject. It stays 0 when no devices were loaded.
            int i = 0;

            // The log-reading flag is cleared before the views it would feed are rebuilt.
            ReadLogIsGoing = false;
            //清除DeviceInProject、DeviceStatus內容
            dgvDeviceInProject.Rows.Clear();
            // dgviKAN is cleared along with the device grids because its rows are rebuilt from the
            // iKAN list below.
            dgviKAN.Rows.Clear();
            dgvDeviceStatus.Rows.Clear();

            // All four trend grids are rebuilt in step, one row per device, so their row indexes
            // stay equal to the device index.
            dgvTrendList.Rows.Clear();
            dgvTrendList2.Rows.Clear();
            dgvTrendList3.Rows.Clear();
            dgvTrendList4.Rows.Clear();

            // Channels on every plot are removed here. Trace index i added later then lines up
            // with device i, because each plot starts empty.
            plot_co2.Channels.Clear();
            plot_H.Channels.Clear();
            plot_T.Channels.Clear();
            plot_co.Channels.Clear();
            plot_pm25.Channels.Clear();
            plot_H2S.Channels.Clear();
            plot_TVOC.Channels.Clear();
            plot_O2.Channels.Clear();
            plot_NH3.Channels.Clear();
            plot_AirPressure.Channels.Clear();
            plot_WindSpeed.Channels.Clear();
            plot_WindDirection.Channels.Clear();
            plot_PreInt.Channels.Clear();
            plot_AccumPreci.Channels.Clear();
            plot_Illuminance.Channels.Clear();
            plot_Sealevel.Channels.Clear();
            plot_HCHO.Channels.Clear();


            // Each plot keeps its current span and moves its window to end at the present. With a
            // span of 1/24 day, the minimum is set one hour before now.
            plot_co2.XAxes[0].ScaleRange.Min = realtime - plot_co2.XAxes[0].ScaleRange.Span;
            plot_H.XAxes[0].ScaleRange.Min = realtime - plot_H.XAxes[0].ScaleRange.Span;
            plot_T.XAxes[0].ScaleRange.Min = realtime - plot_T.XAxes[0].ScaleRange.Span;
            plot_co.XAxes[0].ScaleRange.Min = realtime - plot_co.XAxes[0].ScaleRange.Span;
            plot_pm25.XAxes[0].ScaleRange.Min = realtime - plot_pm25.XAxes[0].ScaleRange.Span;
            plot_H2S.XAxes[0].ScaleRange.Min = realtime - plot_H2S.XAxes[0].ScaleRange.Span;
            plot_TVOC.XAxes[0].ScaleRange.Min = realtime - plot_TVOC.XAxes[0].ScaleRange.Span;
            plot_O2.XAxes[0].ScaleRange.Min = realtime - plot_O2.XAxes[0].ScaleRange.Span;
            plot_NH3.XAxes[0].ScaleRange.Min = realtime - plot_NH3.XAxes[0].ScaleRange.Span;
            plot_WindSpeed.XAxes[0].ScaleRange.Min = realtime - plot_WindSpeed.XAxes[0].ScaleRange.Span;
            plot_WindDirection.XAxes[0].ScaleRange.Min = realtime - plot_WindDirection.XAxes[0].ScaleRange.Span;
            plot_AirPressure.XAxes[0].ScaleRange.Min = realtime - plot_AirPressure.XAxes[0].ScaleRange.Span;
            plot_PreInt.XAxes[0].ScaleRange.Min = realtime - plot_PreInt.XAxes[0].ScaleRange.Span;
            plot_AccumPreci.XAxes[0].ScaleRange.Min = realtime - plot_AccumPreci.XAxes[0].ScaleRange.Span;
            plot_Illuminance.XAxes[0].ScaleRange.Min = realtime - plot_Illuminance.XAxes[0].ScaleRange.Span;
            plot_Sealevel.XAxes[0].ScaleRange.Min = realtime - plot_Sealevel.XAxes[0].ScaleRange.Span;
            plot_HCHO.XAxes[0].ScaleRange.Min = realtime - plot_HCHO.XAxes[0].ScaleRange.Span;


            // Maximums start far below and minimums far above any expected reading, so the first
            // reading received replaces both.
            maxCO2 = -9999;
            maxCO = -9999;
            maxH = -9999;
            maxT = -9999;
            maxPM25 = -9999;
            maxH2S = -9999;
            maxTVOC = -9999;
            maxO2 = -9999;
            maxNH3 = -9999;
            maxWindSpeed = -9999;
            maxWindDirection = -9999;
            maxAirPressure = -9999;
            maxPreInt = -9999;
            maxAccumPreci = -9999;

            minCO2 = 9999;
            minCO = 9999;
            minT = 9999;
            minH = 9999;
            minPM25 = 9999;
            minH2S = 9999;
            minTVOC = 9999;
            minO2 = 9999;
            minNH3 = 9999;
            minWindSpeed = 9999;
            minWindDirection = 9999;
            minAirPressure = 9999;
            minPreInt = 9999;
            minAccumPreci = 9999;


            // Illuminance starts from a much larger minimum than the other readings, so readings
            // above 9999 still replace it.
            maxIlluminance = -9999;
            minIlluminance = 9999999;
            maxSealevel = -9999;
            minSealevel = 9999;
            maxHCHO = -9999;
            minHCHO = 9999;

            // The rest of this block runs only when the project holds at least one device. With
            // none, the Airboard buttons are disabled instead.
            int iTotalDevice = project.GetDeviceNum();
            if (iTotalDevice > 0)
            {
                // The iKAN count limit is set equal to the number of devices in the project.
                iKAN_Device_Countlimit = iTotalDevice;

                // The Modbus TCP, Modbus serial and TcpClient arrays are all replaced with new
                // arrays holding one slot per device. References from a previous load are dropped.
                master = new ModbusIpMaster[iTotalDevice];
				masterRtu = new ModbusSerialMaster[iTotalDevice];
                tcpClient = new TcpClient[iTotalDevice];

                tsb_Airboard.Enabled = true;
                tsb_Airboard2.Enabled = true;

                // These three values lay the text boards out in a grid. They track the next
                // board's x position, the current row's y position, and the tallest board in the
                // row so far.
                int ilocationx = 0;
                int locationyincrease = 0;
                int heightincrease = 0;
                
                // The device keys come back as a list. Every per-device lookup below passes
                // listMAC[i] as that key.
                List<string> listMAC = project.GetDeviceMAC();

                if (listMAC.Count > 0)
                {
                    // The panel's layout handler is detached while boards are added and moved, so
                    // it does not run for each one. It is attached again once all boards are
                    // placed.
                    panel_Textboard3.Layout -= new System.Windows.Forms.LayoutEventHandler(this.panel_textboard_Layout);
                    for (i = 0; i < listMAC.Count; i++)
                    {
                        // The device's key is the stored list entry, while device.MAC is read
                        // separately from the store and is the value shown in the grids.
                        DeviceProperty device = new DeviceProperty();
                        device.Key = listMAC[i];
                        device.IP = project.GetDevice(listMAC[i], "IP");
                        device.Description = project.GetDevice(listMAC[i], "Description");
                        device.Group = project.GetDevice(listMAC[i], "Group");
                        // An empty group becomes lowercase "none", while the stored no-group label
                        // becomes "None". GetGroupIndex receives whichever of these results.
                        if (device.Group == "")
                            device.Group = "none";
                        if (device.Group == "無群組")
                            device.Group = "None";

                        device.Name = project.GetDevice(listMAC[i], "Name");
                        device.Alias = project.GetDevice(listMAC[i], "Alias");
                        device.MAC = project.GetDevice(listMAC[i], "MAC");
                        // The subnet mask is read from the key "SN" and the gateway from "GW".
                        device.Mask = project.GetDevice(listMAC[i], "SN");
                        device.Gateway = project.GetDevice(listMAC[i], "GW");

                        string tmpid = project.GetDevice(listMAC[i], "slaveID");
                        // A missing slave ID defaults to 1. byte.Parse throws on text that is not
                        // a number from 0 to 255.
                        device.SlaveID = tmpid == "" ? (byte)1 : byte.Parse(tmpid);//從ID得到byte的Slave ID;


                        // Unlike the slave ID, the port falls back to 502 for any unparsable text,
                        // not only for an empty value.
                        string tmp2 = project.GetDevice(listMAC[i], "Port");
                        // An empty or unreadable port (the Ethernet search stores a date there) defaults
                        // to 502, the standard Modbus TCP port.
                        device.TCPPort = int.TryParse(tmp2, out int port) ? port : 502;//得到以太網端口的設備地址

                        string tmp3 = project.GetDevice(listMAC[i], "tGW");
                        // Only the exact text "1" marks the device as a gateway. Any other value,
                        // including empty, means it is not one.
                        if (tmp3 == "1")//搜尋yes或No來判斷是否為Gateway
                            device.tGW = true;
                        else
                            device.tGW = false;
                        // Convert.ToInt32 throws on non-numeric text, so a stored tGW_No must be a
                        // number. A negative value is shown as "N/A" in the grid.
                        device.tGWNo = Convert.ToInt32(project.GetDevice(listMAC[i], "tGW_No"));

                        // The group row index starts at -1, and the status row is the device's own
                        // position, i.
                        device.GroupIndex = GetGroupIndex(device.Group);
                        device.GroupRowIndex = -1;
                        device.StatusRowIndex = i;

                        // Every previous-reading field starts at -100 for a freshly loaded device.
                        device.H_Old = -100;
                        device.T_Old = -100;
                        device.CO2_Old = -100;
                        device.CO_Old = -100;
                        device.pm25_Old = -100;
                        device.H2S_Old = -100;
                        device.TVOC_Old = -100;
                        device.O2_Old = -100;
                        device.Illuminance_Old = -100;
                        device.Sealevel_Old = -100;
                        device.WindSpeed_Old = -100;
                        device.NH3_Old = -100;
                        device.AirPressure_Old = -100;
                        device.HCHO_Old = -100;
                        device.PreInt_Old = -100;
                        device.AccuPre_Old = -100;
                        // Column and plot visibility are updated once per device, inside the loop,
                        // after its Name has been read.
                        ColumnVisble(device.Name);
                        SetPlotVisible();

                        // A MAC that contains searchStr marks a serial device. Its COM port, baud
                        // rate, parity, data bits and stop bits are read, and it is never treated
                        // as a gateway.
                        if (device.MAC.IndexOf(searchStr) > -1)
                        {
                            device.COMPort = project.GetDevice(listMAC[i], "COM");
                            device.IP = device.COMPort;//IP兩用;
                            // Baud and Databit go through int.Parse, so a missing or non-numeric
                            // value throws here.
                            device.Baudrate = int.Parse(project.GetDevice(listMAC[i], "Baud"));
                            string tmpP = project.GetDevice(listMAC[i], "Parity").ToLower();
                            // Only "none" and "odd" are matched, after lowercasing. Any other
                            // parity text selects Even.
                            if (tmpP == "none")
                                device.theParity = Parity.None;
                            else if (tmpP == "odd")
                                device.theParity = Parity.Odd;
                            else device.theParity = Parity.Even;
                            device.Databit = int.Parse(project.GetDevice(listMAC[i], "Databit"));
                            string tmpS = project.GetDevice(listMAC[i], "Stopbit").ToLower();
                            // Only "one" selects one stop bit. Any other text, including "1.5",
                            // selects two.
                            if (tmpS == "one")
                                device.StopBit = StopBits.One;
                            else device.StopBit = StopBits.Two;
                            device.tGW = false;
                        }
                        // The device is added before its grid rows are filled, so listDevice[i]
                        // and row i refer to the same device.
                        listDevice.Add(device);

                        // Rows.Add(1) appends one empty row, and that row is then filled through
                        // index i. This relies on the grid having been cleared above, so the new
                        // row's index equals i.
                        dgvDeviceInProject.Rows.Add(1);
                        dgvDeviceInProject.Rows[i].Cells["dgvcEditMAC"].Value = device.MAC;
                        // For a gateway device, the name cell also shows its slave ID.
                        if (device.tGW == true)
                            dgvDeviceInProject.Rows[i].Cells["dgvcEditName"].Value = device.Name + " (Slave ID=" + device.SlaveID.ToString();
                        else
                            dgvDeviceInProject.Rows[i].Cells["dgvcEditName"].Value = device.Name;

                        dgvDeviceInProject.Rows[i].Cells["dgvcEditNickname"].Value = device.Alias;
                        dgvDeviceInProject.Rows[i].Cells["dgvcEditIP"].Value = device.IP;
                        dgvDeviceInProject.Rows[i].Cells["dgvcEditDescription"].Value = device.Description;
                        dgvDeviceInProject.Rows[i].Cells["dgvcEditGroup"].Value = device.Group;
                        dgvDeviceInProject.Rows[i].Cells["dgvcEdittGW"].Value = device.tGW.ToString();
                        dgvDeviceInProject.Rows[i].Cells["dgvcEditSlvID"].Value = device.SlaveID.ToString();

                        // A negative gateway number is shown as "N/A" rather than as the number.
                        if (device.tGWNo >= 0)
                            dgvDeviceInProject.Rows[i].Cells["dgvcEdittGWNo"].Value = device.tGWNo.ToString();
                        else
                            dgvDeviceInProject.Rows[i].Cells["dgvcEdittGWNo"].Value = "N/A";
                        // The gateway column shows a localized string looked up by number when tGW
                        // is true, and "N/A" otherwise.
                        if (device.tGW == true)
                            dgvDeviceInProject.Rows[i].Cells["dgvcEdittGWValue"].Value = Language.GetValue(StringTable.Get(61170), "Yes");
                        else
                            dgvDeviceInProject.Rows[i].Cells["dgvcEdittGWValue"].Value = "N/A";
                        // The selection is cleared after each row is filled, so no row is left
                        // highlighted once loading ends.
                        dgvDeviceInProject.ClearSelection();

                        // In the status grid, column 0 holds the MAC and column 1 the alias. The
                        // description, group and IP columns are addressed by name or index.
                        dgvDeviceStatus.Rows.Add(1);
                        dgvDeviceStatus.Rows[i].Cells[0].Value = device.MAC;
                        dgvDeviceStatus.Rows[i].Cells[1].Value = device.Alias;
                        dgvDeviceStatus.Rows[i].Cells["dgvcAllDescription"].Value = device.Description;
                        dgvDeviceStatus.Rows[i].Cells["dgvcAllGroup"].Value = device.Group;
                        if (device.tGW == true)
                            dgvDeviceStatus.Rows[i].Cells[dgvcAllIP.Index].Value = device.IP;
                        else
                            dgvDeviceStatus.Rows[i].Cells[dgvcAllIP.Index].Value = device.IP;

                        // Column 1 is set to true and column 4's background gets the device's
                        // colour. Column 3 is left untouched here.
                        dgvTrendList.Rows.Add(1);
                        dgvTrendList.Rows[i].Cells[0].Value = device.MAC;
                        dgvTrendList.Rows[i].Cells[1].Value = true;
                        dgvTrendList.Rows[i].Cells[2].Value = device.Alias;
                        // The colour index is taken after the row is added. The first device uses
                        // MyColor[1], the ninth MyColor[9] and the tenth wraps to MyColor[0], so
                        // MyColor needs at least ten entries.
                        dgvTrendList.Rows[i].Cells[4].Style.BackColor = MyColor[dgvTrendList.Rows.Count % 10];


                        dgvTrendList2.Rows.Add(1);
                        dgvTrendList2.Rows[i].Cells[0].Value = device.MAC;
                        dgvTrendList2.Rows[i].Cells[1].Value = true;
                        dgvTrendList2.Rows[i].Cells[2].Value = device.Alias;
                        // The other three trend grids and all seventeen traces compute the colour
                        // from dgvTrendList's row count. This gives one device the same colour in
                        // every grid and plot.
                        dgvTrendList2.Rows[i].Cells[4].Style.BackColor = MyColor[dgvTrendList.Rows.Count % 10];

                        dgvTrendList3.Rows.Add(1);
                        dgvTrendList3.Rows[i].Cells[0].Value = device.MAC;
                        dgvTrendList3.Rows[i].Cells[1].Value = true;
                        dgvTrendList3.Rows[i].Cells[2].Value = device.Alias;
                        dgvTrendList3.Rows[i].Cells[4].Style.BackColor = MyColor[dgvTrendList.Rows.Count % 10];

                        dgvTrendList4.Rows.Add(1);
                        dgvTrendList4.Rows[i].Cells[0].Value = device.MAC;
                        dgvTrendList4.Rows[i].Cells[1].Value = true;
                        dgvTrendList4.Rows[i].Cells[2].Value = device.Alias;
                        dgvTrendList4.Rows[i].Cells[4].Style.BackColor = MyColor[dgvTrendList.Rows.Count % 10];

                        //訂定channel參數
                        PlotChannelTrace trace1 = new PlotChannelTrace();
                        // One trace per device is added to each of the seventeen plots, all with
                        // the device's colour and thickness 2.
                        trace1.Color = MyColor[dgvTrendList.Rows.Count % 10];
                        trace1.Trace.Thickness = 2;
                        plot_co2.Channels.Add(trace1);
                        // Because the channels were cleared at the start, the trace just added
                        // sits at index i. Its ring buffer holds g_buffermaximum points.
                        plot_co2.Channels.Trace[i].RingBufferCount = g_buffermaximum;

                        PlotChannelTrace trace2 = new PlotChannelTrace();
                        trace2.Color = MyColor[dgvTrendList.Rows.Count % 10];
                        trace2.Trace.Thickness = 2;
                        plot_T.Channels.Add(trace2);
                        plot_T.Channels.Trace[i].RingBufferCount = g_buffermaximum;

                        PlotChannelTrace trace3 = new PlotChannelTrace();
                        trace3.Color = MyColor[dgvTrendList.Rows.Count % 10];
                        trace3.Trace.Thickness = 2;
                        plot_H.Channels.Add(trace3);
                        plot_H.Channels.Trace[i].RingBufferCount = g_buffermaximum;

                        PlotChannelTrace trace4 = new PlotChannelTrace();
                        trace4.Color = MyColor[dgvTrendList.Rows.Count % 10];
                        trace4.Trace.Thickness = 2;
                        plot_co.Channels.Add(trace4);
                        plot_co.Channels.Trace[i].RingBufferCount = g_buffermaximum;

                        PlotChannelTrace trace5 = new PlotChannelTrace();
                        trace5.Color = MyColor[dgvTrendList.Rows.Count % 10];
                        trace5.Trace.Thickness = 2;
                        plot_pm25.Channels.Add(trace5);
                        plot_pm25.Channels.Trace[i].RingBufferCount = g_buffermaximum;

                        PlotChannelTrace trace6 = new PlotChannelTrace();
                        trace6.Color = MyColor[dgvTrendList.Rows.Count % 10];
                        trace6.Trace.Thickness = 2;
                        plot_H2S.Channels.Add(trace6);
                        plot_H2S.Channels.Trace[i].RingBufferCount = g_buffermaximum;

                        PlotChannelTrace trace7 = new PlotChannelTrace();
                        trace7.Color = MyColor[dgvTrendList.Rows.Count % 10];
                        trace7.Trace.Thickness = 2;
                        plot_TVOC.Channels.Add(trace7);
                        plot_TVOC.Channels.Trace[i].RingBufferCount = g_buffermaximum;

                        PlotChannelTrace trace8 = new PlotChannelTrace();
                        trace8.Color = MyColor[dgvTrendList.Rows.Count % 10];
                        trace8.Trace.Thickness = 2;
                        plot_O2.Channels.Add(trace8);
                        plot_O2.Channels.Trace[i].RingBufferCount = g_buffermaximum;

                        PlotChannelTrace trace9 = new PlotChannelTrace();
                        trace9.Color = MyColor[dgvTrendList.Rows.Count % 10];
                        trace9.Trace.Thickness = 2;
                        plot_NH3.Channels.Add(trace9);
                        plot_NH3.Channels.Trace[i].RingBufferCount = g_buffermaximum;

                        PlotChannelTrace trace10 = new PlotChannelTrace();
                        trace10.Color = MyColor[dgvTrendList.Rows.Count % 10];
                        trace10.Trace.Thickness = 2;
                        plot_AirPressure.Channels.Add(trace10);
                        plot_AirPressure.Channels.Trace[i].RingBufferCount = g_buffermaximum;

                        PlotChannelTrace trace11 = new PlotChannelTrace();
                        trace11.Color = MyColor[dgvTrendList.Rows.Count % 10];
                        trace11.Trace.Thickness = 2;
                        plot_WindSpeed.Channels.Add(trace11);
                        plot_WindSpeed.Channels.Trace[i].RingBufferCount = g_buffermaximum;

                        PlotChannelTrace trace12 = new PlotChannelTrace();
                        trace12.Color = MyColor[dgvTrendList.Rows.Count % 10];
                        trace12.Trace.Thickness = 2;
                        plot_WindDirection.Channels.Add(trace12);
                        plot_WindDirection.Channels.Trace[i].RingBufferCount = g_buffermaximum;

                        PlotChannelTrace trace13 = new PlotChannelTrace();
                        trace13.Color = MyColor[dgvTrendList.Rows.Count % 10];
                        trace13.Trace.Thickness = 2;
                        plot_PreInt.Channels.Add(trace13);
                        plot_PreInt.Channels.Trace[i].RingBufferCount = g_buffermaximum;

                        PlotChannelTrace trace14 = new PlotChannelTrace();
                        trace14.Color = MyColor[dgvTrendList.Rows.Count % 10];
                        trace14.Trace.Thickness = 2;
                        plot_AccumPreci.Channels.Add(trace14);
                        plot_AccumPreci.Channels.Trace[i].RingBufferCount = g_buffermaximum;

                        PlotChannelTrace trace15 = new PlotChannelTrace();
                        trace15.Color = MyColor[dgvTrendList.Rows.Count % 10];
                        trace15.Trace.Thickness = 2;
                        plot_Illuminance.Channels.Add(trace15);
                        plot_Illuminance.Channels.Trace[i].RingBufferCount = g_buffermaximum;

                        PlotChannelTrace trace16 = new PlotChannelTrace();
                        trace16.Color = MyColor[dgvTrendList.Rows.Count % 10];
                        trace16.Trace.Thickness = 2;
                        plot_Sealevel.Channels.Add(trace16);
                        plot_Sealevel.Channels.Trace[i].RingBufferCount = g_buffermaximum;

                        PlotChannelTrace trace17 = new PlotChannelTrace();
                        trace17.Color = MyColor[dgvTrendList.Rows.Count % 10];
                        trace17.Trace.Thickness = 2;
                        plot_HCHO.Channels.Add(trace17);
                        plot_HCHO.Channels.Trace[i].RingBufferCount = g_buffermaximum;


                        #region new textboard3

                        // The board is added to the panel before it is positioned and recorded, so
                        // it is already a child control when its location is set.
                        Textboard3 textboard1 = new Textboard3();
                        panel_Textboard3.Controls.Add(textboard1);
                        textboard1.Location = new Point(ilocationx, locationyincrease);
                        lstMyTextboards.Add(textboard1);
                        //將目前已有資料的設備，直接開啟對應Textboard3
                        SetTextboard3PanelVisible(i, project.GetDevice(listMAC[i], "Alias"));

                        // The tallest board in the current row sets how far the next row moves
                        // down.
                        if (lstMyTextboards[i].Height > heightincrease)
                        {
                            heightincrease = lstMyTextboards[i].Height;
                        }
                        // Boards are 585 pixels apart, so two fit per row when the panel is at
                        // least 1170 wide. With width 1200, the first board goes at x=0, then the
                        // second at 585. After that, 585+1170 > 1200 wraps the next row to x=0,
                        // moved down by the tallest height plus 3. A panel narrower than 1170
                        // wraps after every board, giving one per row.
                        if (ilocationx + 1170 > panel_Textboard3.Width)
                        {
                            ilocationx = 0;
                            locationyincrease += heightincrease + 3;
                            heightincrease = 0;
                        }
                        else
                        {
                            ilocationx += 585;
                        }
                        // The size is recorded as soon as the board is placed, so entry i matches
                        // board i. The list is cleared at the start of this method.
                        lstMyTextboardsSize.Add(lstMyTextboards[i].Size);
                        #endregion

                    }
                    //多語系內容讀入後，需在此更新文字
                    for (i = 0; i < listMAC.Count; i++)
                    {
                        // Language is applied in a second pass, after every board exists, using
                        // the current temperature unit and each device's Name.
                        ChangeTextboardsLanguage(i, TempUnit, listDevice[i].Name);
                    }
                    #region 
                    // Re-attaching the layout handler here means it runs only once the full set of
                    // boards is in place.
                    panel_Textboard3.Layout += new System.Windows.Forms.LayoutEventHandler(this.panel_textboard_Layout);
                    
                    #endregion
                }
                else
                {
                    // With a device count but an empty key list, no boards are built. The layout
                    // handler stays detached, and removing a handler that is not attached does
                    // nothing.
                    panel_Textboard3.Layout -= new System.Windows.Forms.LayoutEventHandler(this.panel_textboard_Layout);
                }

            }
            else
            {
                // An empty project disables both Airboard buttons. The device panels stay empty
                // from the clearing above.
                tsb_Airboard.Enabled = false;
                tsb_Airboard2.Enabled = false;
            }




            // iKAN units are loaded whether or not any devices were found, into their own list and
            // grid.
            int iTotaliKAN = project.GetiKANNum();
            if (iTotaliKAN > 0)
            {
                List<string> listMAC = project.GetiKANMAC();
                if (listMAC.Count > 0)
                {
                    for (int j = 0; j < listMAC.Count; j++)
                    {
                        DeviceiKANProperty device = new DeviceiKANProperty();
                        // An iKAN's key, network fields and status row come from the iKAN store.
                        // The status row index is j, its position in this list.
                        device.Key = listMAC[j];
                        device.IP = project.GetiKAN(listMAC[j], "IP");
                        device.Description = project.GetiKAN(listMAC[j], "Description");
                        device.Group = project.GetiKAN(listMAC[j], "Group");
                        if (device.Group == "")
                            device.Group = "none";

                        device.Name = project.GetiKAN(listMAC[j], "Name");
                        device.Alias = project.GetiKAN(listMAC[j], "Alias");
                        device.MAC = project.GetiKAN(listMAC[j], "MAC");
                        device.Mask = project.GetiKAN(listMAC[j], "SN");
                        device.Gateway = project.GetiKAN(listMAC[j], "GW");
                        device.StatusRowIndex = j;

                        string tmpid = project.GetiKAN(listMAC[j], "slaveID");
                        // As for devices, a missing slave ID defaults to 1, and byte.Parse throws
                        // on anything outside 0 to 255.
                        device.SlaveID = tmpid == "" ? (byte)1 : byte.Parse(tmpid);//從ID得到byte的Slave ID;

                        string tmp2 = project.GetiKAN(listMAC[j], "Port");
                        // Here only an empty port defaults to 502. Any other non-numeric text
                        // makes int.Parse throw.
                        device.TCPPort = tmp2 == "" ? 502 : int.Parse(tmp2);//得到以太網端口的設備地址

                        // The write target and its count are read under keys taken from
                        // StringResources. An empty count defaults to 1.
                        device.WriteDevice = project.GetiKAN(listMAC[j], StringResources.Get(62270));
                        string tmpWriteCount = project.GetiKAN(listMAC[j], StringResources.Get(62296));
                        device.WriteDeviceCount = tmpWriteCount == "" ? 1 : int.Parse(tmpWriteCount);

                        string tmp3 = project.GetiKAN(listMAC[j], "tGW");
                        // As for devices, only the text "1" marks a gateway.
                        if (tmp3 == "1")//搜尋yes或No來判斷是否為Gateway
                            device.tGW = true;
                        else
                            device.tGW = false;
                        device.tGWNo = Convert.ToInt32(project.GetiKAN(listMAC[j], "tGW_No"));

                        listiKAN.Add(device);

                        // iKAN rows are appended after the device rows, so iKAN j sits at row j +
                        // i. With three devices, the first iKAN is row 3; with no devices, i is 0
                        // and it is row 0.
                        dgvDeviceInProject.Rows.Add(1);
                        dgvDeviceInProject.Rows[j + i].Cells["dgvcEditMAC"].Value = device.MAC;
                        dgvDeviceInProject.Rows[j + i].Cells["dgvcEditName"].Value = device.Name;
                        dgvDeviceInProject.Rows[j + i].Cells["dgvcEditNickname"].Value = device.Alias;
                        // For an iKAN, the slave ID cell gets the byte itself, while the device
                        // rows store it as text.
                        dgvDeviceInProject.Rows[j + i].Cells["dgvcEditSlvID"].Value = device.SlaveID;
                        dgvDeviceInProject.Rows[j + i].Cells["dgvcEditIP"].Value = device.IP;
                        dgvDeviceInProject.Rows[j + i].Cells["dgvcEditDescription"].Value = device.Description;
                        dgvDeviceInProject.Rows[j + i].Cells["dgvcEditGroup"].Value = device.Group;
                        dgvDeviceInProject.Rows[j + i].Cells["dgvcEdittGW"].Value = device.tGW.ToString();
                        if (device.tGWNo >= 0)
                            dgvDeviceInProject.Rows[j + i].Cells["dgvcEdittGWNo"].Value = device.tGWNo.ToString();
                        else
                            dgvDeviceInProject.Rows[j + i].Cells["dgvcEdittGWNo"].Value = "N/A";
                        if (device.tGW == true)
                            dgvDeviceInProject.Rows[j + i].Cells["dgvcEdittGWValue"].Value = Language.GetValue(StringTable.Get(61170), "Yes");
                        else
                            dgvDeviceInProject.Rows[j + i].Cells["dgvcEdittGWValue"].Value = "N/A";

                        // The grid is made editable and then columns 0 to 4 and 7 are locked in
                        // each row, which leaves columns 5 and 6 open for editing.
                        dgviKAN.Rows.Add(1);
                        dgviKAN.ReadOnly = false;
                        dgviKAN.Rows[j].Cells[0].Value = device.Alias;
                        dgviKAN.Rows[j].Cells[0].ReadOnly = true;
                        dgviKAN.Rows[j].Cells[1].ReadOnly = true;
                        dgviKAN.Rows[j].Cells[2].ReadOnly = true;
                        dgviKAN.Rows[j].Cells[3].ReadOnly = true;
                        dgviKAN.Rows[j].Cells[4].ReadOnly = true;
                        // Column 7 holds a localized label looked up by number, with "Setting"
                        // also passed to the lookup.
                        dgviKAN.Rows[j].Cells[7].Value = Language.GetValue(StringTable.Get(66318), "Setting");
                        dgviKAN.Rows[j].Cells[7].ReadOnly = true;
                    }
                }
            }

            // The first-open time setup runs only while the flag is set, and the flag is cleared
            // right after, so later reloads skip it.
            if (Utility_first_open)
            {
                SetTimeFirst();
                Utility_first_open = false;
            }

            // The poll thread is created when none exists yet, and created again when a previous
            // one has ended. Both threads are background threads, so they do not keep the process
            // alive.
            if (threadScan == null)
            {
                // The abort and disconnect flags are reset before each thread start. Both threads
                // share these flags, so restarting either one resets them for both.
                bThreadAbort = false;
                bDisconnected = false;
                threadScan = new Thread(Poll);
                threadScan.IsBackground = true;
                threadScan.Start();
            }
            if (!threadScan.IsAlive)
            {
                bThreadAbort = false;
                bDisconnected = false;
                threadScan = new Thread(Poll);
                threadScan.IsBackground = true;
                threadScan.Start();
            }
            // The warning-check thread follows the same create-or-restart steps as the poll
            // thread.
            if (ThreadWarningCheck == null)
            {
                bThreadAbort = false;
                bDisconnected = false;
                ThreadWarningCheck = new Thread(WarningCheck);
                ThreadWarningCheck.IsBackground = true;
                ThreadWarningCheck.Start();
            }
            if (!ThreadWarningCheck.IsAlive)
            {
                bThreadAbort = false;
                bDisconnected = false;
                ThreadWarningCheck = new Thread(WarningCheck);
                ThreadWarningCheck.IsBackground = true;
                ThreadWarningCheck.Start();
            }
            // The group list is set to its first entry once all devices are loaded.
            lbGroup.SelectedIndex = 0;
        }
    }
}
