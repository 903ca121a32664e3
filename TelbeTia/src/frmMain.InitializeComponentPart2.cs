/*
 * Lays out the device-edit, group, warning and query panels: grid columns, button click handlers,
 * and a logger timer that is enabled at once and ticks every 10 seconds.
 */
using TelbeTia.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Speech.Synthesis;
using System.Windows.Forms;

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The trend grid is docked into the same space as the query result grid but starts hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponentPart2()
        {
            this.dgvcAllIlluminance.Name = "dgvcAllIlluminance";
            this.dgvcAllIlluminance.ReadOnly = true;
            this.dgvcAllIlluminance.Visible = false;
            this.dgvcAllIlluminance.Width = 150;
            this.dgvcAllSeaLevel.HeaderText = "海平面氣壓 [千帕]";
            this.dgvcAllSeaLevel.Name = "dgvcAllSeaLevel";
            this.dgvcAllSeaLevel.ReadOnly = true;
            this.dgvcAllSeaLevel.Visible = false;
            this.dgvcAllSeaLevel.Width = 150;
            this.dgvcAllPC03.HeaderText = "≧0.3μm";
            this.dgvcAllPC03.Name = "dgvcAllPC03";
            this.dgvcAllPC03.ReadOnly = true;
            this.dgvcAllPC03.Width = 200;
            this.dgvcAllPC05.HeaderText = "≧0.5μm";
            this.dgvcAllPC05.Name = "dgvcAllPC05";
            this.dgvcAllPC05.ReadOnly = true;
            this.dgvcAllPC05.Width = 200;
            this.dgvcAllPC1.HeaderText = "≧1.0μm";
            this.dgvcAllPC1.Name = "dgvcAllPC1";
            this.dgvcAllPC1.ReadOnly = true;
            this.dgvcAllPC1.Width = 200;
            this.dgvcAllPC25.HeaderText = "≧2.5μm";
            this.dgvcAllPC25.Name = "dgvcAllPC25";
            this.dgvcAllPC25.ReadOnly = true;
            this.dgvcAllPC25.Width = 200;
            this.dgvcAllPC5.HeaderText = "≧5.0μm";
            this.dgvcAllPC5.Name = "dgvcAllPC5";
            this.dgvcAllPC5.ReadOnly = true;
            this.dgvcAllPC5.Width = 200;
            this.dgvcAllPC75.HeaderText = "≧7.5μm";
            this.dgvcAllPC75.Name = "dgvcAllPC75";
            this.dgvcAllPC75.ReadOnly = true;
            this.dgvcAllPC75.Width = 200;
            this.dgvcAllDescription.HeaderText = "備註";
            this.dgvcAllDescription.Name = "dgvcAllDescription";
            this.dgvcAllDescription.ReadOnly = true;
            this.dgvcAllDescription.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcAllGroup.HeaderText = "群組";
            this.dgvcAllGroup.Name = "dgvcAllGroup";
            this.dgvcAllGroup.ReadOnly = true;
            this.dgvcAllGroup.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.panel_DeviceEdit.Controls.Add(this.dgvDeviceInProject);
            this.panel_DeviceEdit.Controls.Add(this.paneldDeviceButtons);
            this.panel_DeviceEdit.Dock = DockStyle.Fill;
            this.panel_DeviceEdit.Location = new Point(0, 71);
            this.panel_DeviceEdit.Margin = new Padding(4, 4, 4, 4);
            this.panel_DeviceEdit.Name = "panel_DeviceEdit";
            this.panel_DeviceEdit.Size = new Size(1184, 525);
            this.panel_DeviceEdit.TabIndex = 90;
            this.dgvDeviceInProject.AllowUserToAddRows = false;
            this.dgvDeviceInProject.AllowUserToDeleteRows = false;
            this.dgvDeviceInProject.AllowUserToOrderColumns = true;
            this.dgvDeviceInProject.AllowUserToResizeRows = false;
            this.dgvDeviceInProject.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDeviceInProject.Columns.AddRange(new DataGridViewColumn[]
            {
                this.dgvcEditMAC,
                this.dgvcEditName,
                this.dgvcEditNickname,
                this.dgvcEditIP,
                this.dgvcEditDescription,
                this.dgvcEditGroup,
                this.dgvcEdittGW,
                this.dgvcEditSlvID,
                this.dgvcEdittGWNo,
                this.dgvcEdittGWValue
            });
            this.dgvDeviceInProject.Dock = DockStyle.Fill;
            this.dgvDeviceInProject.Location = new Point(0, 0);
            this.dgvDeviceInProject.Margin = new Padding(4, 4, 4, 4);
            this.dgvDeviceInProject.MultiSelect = false;
            this.dgvDeviceInProject.Name = "dgvDeviceInProject";
            this.dgvDeviceInProject.ReadOnly = true;
            this.dgvDeviceInProject.RowHeadersVisible = false;
            this.dgvDeviceInProject.RowTemplate.Height = 24;
            this.dgvDeviceInProject.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeviceInProject.Size = new Size(996, 525);
            this.dgvDeviceInProject.TabIndex = 1;
            this.dgvDeviceInProject.CellContentClick += new DataGridViewCellEventHandler(this.dgvDeviceInProject_CellContentClick);
            this.dgvDeviceInProject.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvDeviceInProject_CellFormatting);
            this.dgvDeviceInProject.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgvDeviceInProject_ColumnWidthChanged);
            this.dgvDeviceInProject.SelectionChanged += new EventHandler(this.dgvDeviceInProject_SelectionChanged);
            this.dgvDeviceInProject.MouseClick += new MouseEventHandler(this.dgvDeviceInGroup_MouseClick);
            this.dgvcEditMAC.HeaderText = "設備MAC";
            this.dgvcEditMAC.Name = "dgvcEditMAC";
            this.dgvcEditMAC.ReadOnly = true;
            this.dgvcEditMAC.Visible = false;
            this.dgvcEditName.HeaderText = "設備名稱";
            this.dgvcEditName.Name = "dgvcEditName";
            this.dgvcEditName.ReadOnly = true;
            this.dgvcEditNickname.HeaderText = "設備別名";
            this.dgvcEditNickname.Name = "dgvcEditNickname";
            this.dgvcEditNickname.ReadOnly = true;
            this.dgvcEditIP.HeaderText = "IP";
            this.dgvcEditIP.Name = "dgvcEditIP";
            this.dgvcEditIP.ReadOnly = true;
            this.dgvcEditDescription.HeaderText = "備註";
            this.dgvcEditDescription.Name = "dgvcEditDescription";
            this.dgvcEditDescription.ReadOnly = true;
            this.dgvcEditGroup.HeaderText = "群組";
            this.dgvcEditGroup.Name = "dgvcEditGroup";
            this.dgvcEditGroup.ReadOnly = true;
            this.dgvcEdittGW.HeaderText = "通訊方式";
            this.dgvcEdittGW.Name = "dgvcEdittGW";
            this.dgvcEdittGW.ReadOnly = true;
            this.dgvcEdittGW.Visible = false;
            this.dgvcEditSlvID.HeaderText = "Slave ID";
            this.dgvcEditSlvID.Name = "dgvcEditSlvID";
            this.dgvcEditSlvID.ReadOnly = true;
            this.dgvcEditSlvID.Visible = false;
            this.dgvcEdittGWNo.HeaderText = "通訊埠號";
            this.dgvcEdittGWNo.Name = "dgvcEdittGWNo";
            this.dgvcEdittGWNo.ReadOnly = true;
            this.dgvcEdittGWNo.Visible = false;
            this.dgvcEdittGWValue.HeaderText = "通訊方式";
            this.dgvcEdittGWValue.Name = "dgvcEdittGWValue";
            this.dgvcEdittGWValue.ReadOnly = true;
            this.paneldDeviceButtons.AutoScroll = true;
            this.paneldDeviceButtons.Controls.Add(this.btDevicetime);
            this.paneldDeviceButtons.Controls.Add(this.btDeviceSettingWeb);
            this.paneldDeviceButtons.Controls.Add(this.btDeviceSetting);
            this.paneldDeviceButtons.Controls.Add(this.btnDeviceAddNewIP);
            this.paneldDeviceButtons.Controls.Add(this.btSearchCOMDevice);
            this.paneldDeviceButtons.Controls.Add(this.btDeviceModify);
            this.paneldDeviceButtons.Controls.Add(this.btDeviceDelete);
            this.paneldDeviceButtons.Controls.Add(this.btDeviceSearchNew);
            this.paneldDeviceButtons.Dock = DockStyle.Right;
            this.paneldDeviceButtons.Location = new Point(996, 0);
            this.paneldDeviceButtons.Name = "paneldDeviceButtons";
            this.paneldDeviceButtons.Size = new Size(188, 525);
            this.paneldDeviceButtons.TabIndex = 2;
            this.btDevicetime.Location = new Point(20, 260);
            this.btDevicetime.Name = "btDevicetime";
            this.btDevicetime.Size = new Size(136, 64);
            this.btDevicetime.TabIndex = 7;
            this.btDevicetime.Text = "對時";
            this.btDevicetime.UseVisualStyleBackColor = true;
            this.btDevicetime.Click += new EventHandler(this.btDevicetime_Click);
            this.btDeviceSettingWeb.Location = new Point(20, 100);
            this.btDeviceSettingWeb.Name = "btDeviceSettingWeb";
            this.btDeviceSettingWeb.Size = new Size(136, 62);
            this.btDeviceSettingWeb.TabIndex = 6;
            this.btDeviceSettingWeb.Text = "設備設定";
            this.btDeviceSettingWeb.UseVisualStyleBackColor = true;
            this.btDeviceSettingWeb.Click += new EventHandler(this.btDeviceSettingWeb_Click);
            this.btDeviceSetting.Enabled = false;
            this.btDeviceSetting.Location = new Point(20, 496);
            this.btDeviceSetting.Name = "btDeviceSetting";
            this.btDeviceSetting.Size = new Size(136, 62);
            this.btDeviceSetting.TabIndex = 5;
            this.btDeviceSetting.Text = "設定";
            this.btDeviceSetting.UseVisualStyleBackColor = true;
            this.btDeviceSetting.Visible = false;
            this.btDeviceSetting.Click += new EventHandler(this.btDeviceSetting_Click);
            this.btnDeviceAddNewIP.Enabled = false;
            this.btnDeviceAddNewIP.Location = new Point(20, 390);
            this.btnDeviceAddNewIP.Name = "btnDeviceAddNewIP";
            this.btnDeviceAddNewIP.Size = new Size(136, 64);
            this.btnDeviceAddNewIP.TabIndex = 4;
            this.btnDeviceAddNewIP.Text = "手動參數";
            this.btnDeviceAddNewIP.UseVisualStyleBackColor = true;
            this.btnDeviceAddNewIP.Visible = false;
            this.btnDeviceAddNewIP.Click += new EventHandler(this.btnDeviceAddNewIP_Click);
            this.btSearchCOMDevice.Enabled = false;
            this.btSearchCOMDevice.Location = new Point(20, 421);
            this.btSearchCOMDevice.Name = "btSearchCOMDevice";
            this.btSearchCOMDevice.Size = new Size(136, 63);
            this.btSearchCOMDevice.TabIndex = 3;
            this.btSearchCOMDevice.Text = "自動掃描";
            this.btSearchCOMDevice.UseVisualStyleBackColor = true;
            this.btSearchCOMDevice.Visible = false;
            this.btSearchCOMDevice.Click += new EventHandler(this.btSearchCOMDevice_Click);
            this.btDeviceModify.Location = new Point(20, 20);
            this.btDeviceModify.Name = "btDeviceModify";
            this.btDeviceModify.Size = new Size(136, 62);
            this.btDeviceModify.TabIndex = 2;
            this.btDeviceModify.Text = "修改設備";
            this.btDeviceModify.UseVisualStyleBackColor = true;
            this.btDeviceModify.Click += new EventHandler(this.btDeviceModify_Click);
            this.btDeviceDelete.Location = new Point(20, 180);
            this.btDeviceDelete.Name = "btDeviceDelete";
            this.btDeviceDelete.Size = new Size(136, 62);
            this.btDeviceDelete.TabIndex = 1;
            this.btDeviceDelete.Text = "刪除設備";
            this.btDeviceDelete.UseVisualStyleBackColor = true;
            this.btDeviceDelete.Click += new EventHandler(this.btDeviceDelete_Click);
            this.btDeviceSearchNew.Enabled = false;
            this.btDeviceSearchNew.Location = new Point(20, 332);
            this.btDeviceSearchNew.Name = "btDeviceSearchNew";
            this.btDeviceSearchNew.Size = new Size(136, 64);
            this.btDeviceSearchNew.TabIndex = 0;
            this.btDeviceSearchNew.Text = "自動掃描";
            this.btDeviceSearchNew.UseVisualStyleBackColor = true;
            this.btDeviceSearchNew.Visible = false;
            this.btDeviceSearchNew.Click += new EventHandler(this.btDeviceSearchNew_Click);
            this.panel_GroupView.Controls.Add(this.splitContainer_GroupAndAll);
            this.panel_GroupView.Dock = DockStyle.Fill;
            this.panel_GroupView.Location = new Point(0, 71);
            this.panel_GroupView.Margin = new Padding(4, 4, 4, 4);
            this.panel_GroupView.Name = "panel_GroupView";
            this.panel_GroupView.Size = new Size(1184, 525);
            this.panel_GroupView.TabIndex = 91;
            this.splitContainer_GroupAndAll.Dock = DockStyle.Fill;
            this.splitContainer_GroupAndAll.IsSplitterFixed = true;
            this.splitContainer_GroupAndAll.Location = new Point(0, 0);
            this.splitContainer_GroupAndAll.Name = "splitContainer_GroupAndAll";
            this.splitContainer_GroupAndAll.Panel1.Controls.Add(this.lbGroup);
            this.splitContainer_GroupAndAll.Panel2.Controls.Add(this.splitContainer_Devices);
            this.splitContainer_GroupAndAll.Size = new Size(1184, 525);
            this.splitContainer_GroupAndAll.SplitterDistance = 107;
            this.splitContainer_GroupAndAll.TabIndex = 2;
            this.lbGroup.Dock = DockStyle.Fill;
            this.lbGroup.Font = new Font("微軟正黑體", 12f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.lbGroup.FormattingEnabled = true;
            this.lbGroup.ItemHeight = 20;
            this.lbGroup.Location = new Point(0, 0);
            this.lbGroup.Name = "lbGroup";
            this.lbGroup.Size = new Size(107, 525);
            this.lbGroup.TabIndex = 1;
            this.lbGroup.SelectedIndexChanged += new EventHandler(this.lbGroup_SelectedIndexChanged);
            this.splitContainer_Devices.Dock = DockStyle.Fill;
            this.splitContainer_Devices.IsSplitterFixed = true;
            this.splitContainer_Devices.Location = new Point(0, 0);
            this.splitContainer_Devices.Name = "splitContainer_Devices";
            this.splitContainer_Devices.Panel1.Controls.Add(this.btSetSplitcontainer);
            this.splitContainer_Devices.Panel2.Controls.Add(this.dgvDeviceInGroup);
            this.splitContainer_Devices.Size = new Size(1073, 525);
            this.splitContainer_Devices.SplitterDistance = 25;
            this.splitContainer_Devices.SplitterWidth = 1;
            this.splitContainer_Devices.TabIndex = 1;
            this.btSetSplitcontainer.BackColor = SystemColors.ButtonFace;
            this.btSetSplitcontainer.BackgroundImageLayout = ImageLayout.None;
            this.btSetSplitcontainer.Dock = DockStyle.Fill;
            this.btSetSplitcontainer.Image = Resources.arrow_left_removebg_preview;
            this.btSetSplitcontainer.Location = new Point(0, 0);
            this.btSetSplitcontainer.Name = "btSetSplitcontainer";
            this.btSetSplitcontainer.Size = new Size(25, 525);
            this.btSetSplitcontainer.TabIndex = 0;
            this.btSetSplitcontainer.UseVisualStyleBackColor = false;
            this.btSetSplitcontainer.Click += new EventHandler(this.btSetSplitcontainer_Click);
            this.dgvDeviceInGroup.AllowUserToAddRows = false;
            this.dgvDeviceInGroup.AllowUserToDeleteRows = false;
            this.dgvDeviceInGroup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDeviceInGroup.Columns.AddRange(new DataGridViewColumn[]
            {
                this.dgvDeviceInGroupMAC,
                this.dgvDeviceInGroupName,
                this.dgvDeviceInGroupAlias,
                this.dgvDeviceInGroupStatus,
                this.dgvDeviceInGroupIP,
                this.dgvDeviceInGroupT,
                this.dgvDeviceInGroupH,
                this.dgvDeviceInGroupDewPoint,
                this.dgvDeviceInGroupCO2,
                this.dgvDeviceInGroupCO,
                this.dgvDeviceInGroupPM25,
                this.dgvDeviceInGroupH2S,
                this.dgvDeviceInGroupTVOC,
                this.dgvDeviceInGroupHCHO,
                this.dgvDeviceInGroupO2,
                this.dgvDeviceInGroupPM1,
                this.dgvDeviceInGroupPM10,
                this.dgvDeviceInGroupNH3,
                this.dgvDeviceInGroupWindSpeed,
                this.dgvDeviceInGroupWindDire,
                this.dgvDeviceInGroupAirPressure,
                this.dgvDeviceInGroupPreciInt,
                this.dgvDeviceInGroupAccumPreci,
                this.dgvDeviceInGroupIlluminance,
                this.dgvDeviceInGroupSeaLevel,
                this.dgvDeviceInGroupPC03,
                this.dgvDeviceInGroupPC05,
                this.dgvDeviceInGroupPC1,
                this.dgvDeviceInGroupPC25,
                this.dgvDeviceInGroupPC5,
                this.dgvDeviceInGroupPC75,
                this.dgvDeviceInGroupDes
            });
            this.dgvDeviceInGroup.Dock = DockStyle.Fill;
            this.dgvDeviceInGroup.Location = new Point(0, 0);
            this.dgvDeviceInGroup.Margin = new Padding(4, 4, 4, 4);
            this.dgvDeviceInGroup.MultiSelect = false;
            this.dgvDeviceInGroup.Name = "dgvDeviceInGroup";
            this.dgvDeviceInGroup.ReadOnly = true;
            this.dgvDeviceInGroup.RowHeadersVisible = false;
            this.dgvDeviceInGroup.RowsDefaultCellStyle = new DataGridViewCellStyle
            {
                Font = new Font("微軟正黑體", 12f, FontStyle.Regular, GraphicsUnit.Point, 136)
            };
            this.dgvDeviceInGroup.RowTemplate.Height = 24;
            this.dgvDeviceInGroup.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeviceInGroup.Size = new Size(1047, 525);
            this.dgvDeviceInGroup.TabIndex = 0;
            this.dgvDeviceInGroup.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvDeviceInGroup_CellFormatting);
            // The header event: Mono raises no CellMouseClick for a header click; the handler acts only on the header.
            this.dgvDeviceInGroup.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvDeviceInGroup_CellMouseClick);
            this.dgvDeviceInGroup.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgvDeviceInGroup_ColumnWidthChanged);
            this.dgvDeviceInGroup.MouseClick += new MouseEventHandler(this.dgvDeviceInGroup_MouseClick);
            this.dgvDeviceInGroupMAC.DefaultCellStyle = new DataGridViewCellStyle
            {
                Font = new Font("微軟正黑體", 12f, FontStyle.Regular, GraphicsUnit.Point, 136)
            };
            this.dgvDeviceInGroupMAC.HeaderText = "設備MAC";
            this.dgvDeviceInGroupMAC.Name = "dgvDeviceInGroupMAC";
            this.dgvDeviceInGroupMAC.ReadOnly = true;
            this.dgvDeviceInGroupMAC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvDeviceInGroupMAC.Visible = false;
            this.dgvDeviceInGroupName.DefaultCellStyle = new DataGridViewCellStyle
            {
                Font = new Font("微軟正黑體", 12f, FontStyle.Regular, GraphicsUnit.Point, 136)
            };
            this.dgvDeviceInGroupName.HeaderText = "設備名稱";
            this.dgvDeviceInGroupName.Name = "dgvDeviceInGroupName";
            this.dgvDeviceInGroupName.ReadOnly = true;
            this.dgvDeviceInGroupName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvDeviceInGroupAlias.HeaderText = "設備別名";
            this.dgvDeviceInGroupAlias.Name = "dgvDeviceInGroupAlias";
            this.dgvDeviceInGroupAlias.ReadOnly = true;
            this.dgvDeviceInGroupAlias.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvDeviceInGroupStatus.DefaultCellStyle = new DataGridViewCellStyle
            {
                Font = new Font("微軟正黑體", 12f, FontStyle.Regular, GraphicsUnit.Point, 136)
            };
            this.dgvDeviceInGroupStatus.HeaderText = "狀態";
            this.dgvDeviceInGroupStatus.Name = "dgvDeviceInGroupStatus";
            this.dgvDeviceInGroupStatus.ReadOnly = true;
            this.dgvDeviceInGroupStatus.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvDeviceInGroupIP.HeaderText = "設備IP";
            this.dgvDeviceInGroupIP.Name = "dgvDeviceInGroupIP";
            this.dgvDeviceInGroupIP.ReadOnly = true;
            this.dgvDeviceInGroupIP.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvDeviceInGroupIP.Visible = false;
            this.dgvDeviceInGroupT.HeaderText = "溫度 [°C]";
            this.dgvDeviceInGroupT.Name = "dgvDeviceInGroupT";
            this.dgvDeviceInGroupT.ReadOnly = true;
            this.dgvDeviceInGroupT.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvDeviceInGroupH.HeaderText = "相對濕度 [%]";
            this.dgvDeviceInGroupH.Name = "dgvDeviceInGroupH";
            this.dgvDeviceInGroupH.ReadOnly = true;
            this.dgvDeviceInGroupH.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvDeviceInGroupDewPoint.HeaderText = "露點溫 [°C]";
            this.dgvDeviceInGroupDewPoint.Name = "dgvDeviceInGroupDewPoint";
            this.dgvDeviceInGroupDewPoint.ReadOnly = true;
            this.dgvDeviceInGroupDewPoint.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvDeviceInGroupCO2.HeaderText = "CO2 PPM";
            this.dgvDeviceInGroupCO2.Name = "dgvDeviceInGroupCO2";
            this.dgvDeviceInGroupCO2.ReadOnly = true;
            this.dgvDeviceInGroupCO2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvDeviceInGroupCO.HeaderText = "CO PPM";
            this.dgvDeviceInGroupCO.Name = "dgvDeviceInGroupCO";
            this.dgvDeviceInGroupCO.ReadOnly = true;
            this.dgvDeviceInGroupCO.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvDeviceInGroupPM25.HeaderText = "PM2.5 [μg/m3]";
            this.dgvDeviceInGroupPM25.Name = "dgvDeviceInGroupPM25";
            this.dgvDeviceInGroupPM25.ReadOnly = true;
            this.dgvDeviceInGroupH2S.HeaderText = "H2S PPM";
            this.dgvDeviceInGroupH2S.Name = "dgvDeviceInGroupH2S";
            this.dgvDeviceInGroupH2S.ReadOnly = true;
            this.dgvDeviceInGroupTVOC.HeaderText = "TVOC [μg/m3]";
            this.dgvDeviceInGroupTVOC.Name = "dgvDeviceInGroupTVOC";
            this.dgvDeviceInGroupTVOC.ReadOnly = true;
            this.dgvDeviceInGroupHCHO.HeaderText = "HCHO [μg/m3]";
            this.dgvDeviceInGroupHCHO.Name = "dgvDeviceInGroupHCHO";
            this.dgvDeviceInGroupHCHO.ReadOnly = true;
            this.dgvDeviceInGroupO2.HeaderText = "O2 [%]";
            this.dgvDeviceInGroupO2.Name = "dgvDeviceInGroupO2";
            this.dgvDeviceInGroupO2.ReadOnly = true;
            this.dgvDeviceInGroupPM1.HeaderText = "PM1";
            this.dgvDeviceInGroupPM1.Name = "dgvDeviceInGroupPM1";
            this.dgvDeviceInGroupPM1.ReadOnly = true;
            this.dgvDeviceInGroupPM10.HeaderText = "PM10";
            this.dgvDeviceInGroupPM10.Name = "dgvDeviceInGroupPM10";
            this.dgvDeviceInGroupPM10.ReadOnly = true;
            this.dgvDeviceInGroupNH3.HeaderText = "NH3 [PPM]";
            this.dgvDeviceInGroupNH3.Name = "dgvDeviceInGroupNH3";
            this.dgvDeviceInGroupNH3.ReadOnly = true;
            this.dgvDeviceInGroupWindSpeed.HeaderText = "風速[Km/h]";
            this.dgvDeviceInGroupWindSpeed.Name = "dgvDeviceInGroupWindSpeed";
            this.dgvDeviceInGroupWindSpeed.ReadOnly = true;
            this.dgvDeviceInGroupWindDire.HeaderText = "風向";
            this.dgvDeviceInGroupWindDire.Name = "dgvDeviceInGroupWindDire";
            this.dgvDeviceInGroupWindDire.ReadOnly = true;
            this.dgvDeviceInGroupAirPressure.HeaderText = "大氣壓力[hPa]";
            this.dgvDeviceInGroupAirPressure.Name = "dgvDeviceInGroupAirPressure";
            this.dgvDeviceInGroupAirPressure.ReadOnly = true;
            this.dgvDeviceInGroupPreciInt.HeaderText = "當下雨量";
            this.dgvDeviceInGroupPreciInt.Name = "dgvDeviceInGroupPreciInt";
            this.dgvDeviceInGroupPreciInt.ReadOnly = true;
            this.dgvDeviceInGroupAccumPreci.HeaderText = "累積雨量";
            this.dgvDeviceInGroupAccumPreci.Name = "dgvDeviceInGroupAccumPreci";
            this.dgvDeviceInGroupAccumPreci.ReadOnly = true;
            this.dgvDeviceInGroupAccumPreci.Visible = false;
            this.dgvDeviceInGroupIlluminance.HeaderText = "亮度 [Lux]";
            this.dgvDeviceInGroupIlluminance.Name = "dgvDeviceInGroupIlluminance";
            this.dgvDeviceInGroupIlluminance.ReadOnly = true;
            this.dgvDeviceInGroupIlluminance.Visible = false;
            this.dgvDeviceInGroupSeaLevel.HeaderText = "海平面氣壓 [千帕]";
            this.dgvDeviceInGroupSeaLevel.Name = "dgvDeviceInGroupSeaLevel";
            this.dgvDeviceInGroupSeaLevel.ReadOnly = true;
            this.dgvDeviceInGroupSeaLevel.Visible = false;
            this.dgvDeviceInGroupPC03.HeaderText = "≧0.3μm";
            this.dgvDeviceInGroupPC03.Name = "dgvDeviceInGroupPC03";
            this.dgvDeviceInGroupPC03.ReadOnly = true;
            this.dgvDeviceInGroupPC05.HeaderText = "≧0.5μm";
            this.dgvDeviceInGroupPC05.Name = "dgvDeviceInGroupPC05";
            this.dgvDeviceInGroupPC05.ReadOnly = true;
            this.dgvDeviceInGroupPC1.HeaderText = "≧1.0μm";
            this.dgvDeviceInGroupPC1.Name = "dgvDeviceInGroupPC1";
            this.dgvDeviceInGroupPC1.ReadOnly = true;
            this.dgvDeviceInGroupPC25.HeaderText = "≧2.5μm";
            this.dgvDeviceInGroupPC25.Name = "dgvDeviceInGroupPC25";
            this.dgvDeviceInGroupPC25.ReadOnly = true;
            this.dgvDeviceInGroupPC5.HeaderText = "≧5.0μm";
            this.dgvDeviceInGroupPC5.Name = "dgvDeviceInGroupPC5";
            this.dgvDeviceInGroupPC5.ReadOnly = true;
            this.dgvDeviceInGroupPC75.HeaderText = "≧7.5μm";
            this.dgvDeviceInGroupPC75.Name = "dgvDeviceInGroupPC75";
            this.dgvDeviceInGroupPC75.ReadOnly = true;
            this.dgvDeviceInGroupDes.HeaderText = "備註";
            this.dgvDeviceInGroupDes.Name = "dgvDeviceInGroupDes";
            this.dgvDeviceInGroupDes.ReadOnly = true;
            this.dgvDeviceInGroupDes.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.panel_Warning.Controls.Add(this.dgvWarning);
            this.panel_Warning.Dock = DockStyle.Fill;
            this.panel_Warning.Location = new Point(0, 71);
            this.panel_Warning.Margin = new Padding(4, 4, 4, 4);
            this.panel_Warning.Name = "panel_Warning";
            this.panel_Warning.Size = new Size(1184, 525);
            this.panel_Warning.TabIndex = 92;
            this.dgvWarning.AllowUserToAddRows = false;
            this.dgvWarning.AllowUserToDeleteRows = false;
            this.dgvWarning.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWarning.Columns.AddRange(new DataGridViewColumn[]
            {
                this.dgvWarningMAC,
                this.dgvWarningName,
                this.dgvWarningNickName,
                this.dgvWarningTime,
                this.dgvWarningIP,
                this.dgvWarningAlarm,
                this.dgvWarningAlarmValue,
                this.dgvWarningT,
                this.dgvWarningH,
                this.dgvWarningDewPoint,
                this.dgvWarningCO2,
                this.dgvWarningCO,
                this.dgvWarningPM,
                this.dgvWarningH2S,
                this.dgvWarningTVOC,
                this.dgvWarningHCHO,
                this.dgvWarningO2,
                this.dgvWarningNH3,
                this.dgvWarningWindSpeed,
                this.dgvWarningAirPressure,
                this.dgvWarningPreInt,
                this.dgvWarningSeaLevel,
                this.dgvWarningIllumn,
                this.dgvWarningDescription,
                this.dgvWarningGroup
            });
            this.dgvWarning.Dock = DockStyle.Fill;
            this.dgvWarning.Location = new Point(0, 0);
            this.dgvWarning.Margin = new Padding(4, 4, 4, 4);
            this.dgvWarning.Name = "dgvWarning";
            this.dgvWarning.RowHeadersVisible = false;
            this.dgvWarning.RowsDefaultCellStyle = new DataGridViewCellStyle
            {
                Font = new Font("微軟正黑體", 12f, FontStyle.Regular, GraphicsUnit.Point, 0)
            };
            this.dgvWarning.RowTemplate.Height = 24;
            this.dgvWarning.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvWarning.Size = new Size(1184, 525);
            this.dgvWarning.TabIndex = 0;
            this.dgvWarning.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgvWarning_ColumnWidthChanged);
            this.dgvWarning.MouseClick += new MouseEventHandler(this.dgvDeviceInGroup_MouseClick);
            this.dgvWarningMAC.HeaderText = "設備MAC";
            this.dgvWarningMAC.Name = "dgvWarningMAC";
            this.dgvWarningMAC.Visible = false;
            this.dgvWarningName.HeaderText = "設備名稱";
            this.dgvWarningName.Name = "dgvWarningName";
            this.dgvWarningNickName.HeaderText = "設備別名";
            this.dgvWarningNickName.Name = "dgvWarningNickName";
            this.dgvWarningTime.HeaderText = "測量時間";
            this.dgvWarningTime.Name = "dgvWarningTime";
            this.dgvWarningIP.HeaderText = "設備IP";
            this.dgvWarningIP.Name = "dgvWarningIP";
            this.dgvWarningIP.Visible = false;
            this.dgvWarningIP.Width = 200;
            this.dgvWarningAlarm.DefaultCellStyle = new DataGridViewCellStyle
            {
                Font = new Font("微軟正黑體", 9f, FontStyle.Regular, GraphicsUnit.Point, 136)
            };
            this.dgvWarningAlarm.HeaderText = "測量警報類型";
            this.dgvWarningAlarm.Name = "dgvWarningAlarm";
            this.dgvWarningAlarm.Width = 450;
            this.dgvWarningAlarmValue.HeaderText = "超量或測量值";
            this.dgvWarningAlarmValue.Name = "dgvWarningAlarmValue";
            this.dgvWarningAlarmValue.Width = 150;
            this.dgvWarningT.HeaderText = "溫度 [°C]";
            this.dgvWarningT.Name = "dgvWarningT";
            this.dgvWarningT.Visible = false;
            this.dgvWarningH.HeaderText = "相對濕度 [%]";
            this.dgvWarningH.Name = "dgvWarningH";
            this.dgvWarningH.Visible = false;
            this.dgvWarningDewPoint.HeaderText = "露點溫度 [°C]";
            this.dgvWarningDewPoint.Name = "dgvWarningDewPoint";
            this.dgvWarningDewPoint.Visible = false;
            this.dgvWarningDewPoint.Width = 150;
            this.dgvWarningCO2.HeaderText = "CO2 [PPM]";
            this.dgvWarningCO2.Name = "dgvWarningCO2";
            this.dgvWarningCO2.Visible = false;
            this.dgvWarningCO.HeaderText = "CO [PPM]";
            this.dgvWarningCO.Name = "dgvWarningCO";
            this.dgvWarningCO.Visible = false;
            this.dgvWarningPM.HeaderText = "PM2.5 [μg/m3]";
            this.dgvWarningPM.Name = "dgvWarningPM";
            this.dgvWarningPM.Visible = false;
            this.dgvWarningPM.Width = 150;
            this.dgvWarningH2S.HeaderText = "H2S PPM";
            this.dgvWarningH2S.Name = "dgvWarningH2S";
            this.dgvWarningH2S.Visible = false;
            this.dgvWarningTVOC.HeaderText = "TVOC [μg/m3]";
            this.dgvWarningTVOC.Name = "dgvWarningTVOC";
            this.dgvWarningTVOC.Visible = false;
            this.dgvWarningHCHO.HeaderText = "HCHO [μg/m3]";
            this.dgvWarningHCHO.Name = "dgvWarningHCHO";
            this.dgvWarningHCHO.Visible = false;
            this.dgvWarningO2.HeaderText = "O2 [%]";
            this.dgvWarningO2.Name = "dgvWarningO2";
            this.dgvWarningO2.Visible = false;
            this.dgvWarningNH3.HeaderText = "NH3 [PPM]";
            this.dgvWarningNH3.Name = "dgvWarningNH3";
            this.dgvWarningNH3.Visible = false;
            this.dgvWarningWindSpeed.HeaderText = "風速[Km/h]";
            this.dgvWarningWindSpeed.Name = "dgvWarningWindSpeed";
            this.dgvWarningWindSpeed.Visible = false;
            this.dgvWarningAirPressure.HeaderText = "大氣壓力[hPa]";
            this.dgvWarningAirPressure.Name = "dgvWarningAirPressure";
            this.dgvWarningAirPressure.Visible = false;
            this.dgvWarningPreInt.HeaderText = "當下雨量";
            this.dgvWarningPreInt.Name = "dgvWarningPreInt";
            this.dgvWarningPreInt.Visible = false;
            this.dgvWarningPreInt.Width = 150;
            this.dgvWarningSeaLevel.HeaderText = "海平面氣壓 [千帕]";
            this.dgvWarningSeaLevel.Name = "dgvWarningSeaLevel";
            this.dgvWarningSeaLevel.Visible = false;
            this.dgvWarningIllumn.HeaderText = "亮度 [Lux]";
            this.dgvWarningIllumn.Name = "dgvWarningIllumn";
            this.dgvWarningIllumn.Visible = false;
            this.dgvWarningDescription.HeaderText = "備註";
            this.dgvWarningDescription.Name = "dgvWarningDescription";
            this.dgvWarningDescription.Visible = false;
            this.dgvWarningDescription.Width = 300;
            this.dgvWarningGroup.HeaderText = "群組";
            this.dgvWarningGroup.Name = "dgvWarningGroup";
            this.dgvWarningGroup.Visible = false;
            this.dgvWarningGroup.Width = 200;
            this.timerLogger.Enabled = true;
            this.timerLogger.Interval = 10000;
            this.timerLogger.Tick += new EventHandler(this.timerLogger_Tick);
            this.panel_Query.Controls.Add(this.lab);
            this.panel_Query.Controls.Add(this.dgvForQueryTrend);
            this.panel_Query.Controls.Add(this.panelQueryUI);
            this.panel_Query.Dock = DockStyle.Fill;
            this.panel_Query.Location = new Point(0, 71);
            this.panel_Query.Margin = new Padding(4, 4, 4, 4);
            this.panel_Query.Name = "panel_Query";
            this.panel_Query.Size = new Size(1184, 525);
            this.panel_Query.TabIndex = 93;
            this.lab.AllowUserToAddRows = false;
            this.lab.AllowUserToDeleteRows = false;
            this.lab.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.lab.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lab.Dock = DockStyle.Fill;
            this.lab.Location = new Point(0, 242);
            this.lab.Margin = new Padding(4, 4, 4, 4);
            this.lab.MultiSelect = false;
            this.lab.Name = "lab";
            this.lab.ReadOnly = true;
            this.lab.RowHeadersVisible = false;
            this.lab.RowsDefaultCellStyle = new DataGridViewCellStyle
            {
                Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0)
            };
            this.lab.RowTemplate.Height = 24;
            this.lab.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.lab.Size = new Size(1184, 283);
            this.lab.TabIndex = 0;
            this.lab.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgvQueryResult_ColumnWidthChanged);
            this.lab.MouseClick += new MouseEventHandler(this.dgvDeviceInGroup_MouseClick);
            this.dgvForQueryTrend.AllowUserToAddRows = false;
            this.dgvForQueryTrend.AllowUserToDeleteRows = false;
            this.dgvForQueryTrend.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dgvForQueryTrend.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvForQueryTrend.Dock = DockStyle.Fill;
            this.dgvForQueryTrend.Location = new Point(0, 242);
            this.dgvForQueryTrend.Margin = new Padding(4, 4, 4, 4);
            this.dgvForQueryTrend.MultiSelect = false;
            this.dgvForQueryTrend.Name = "dgvForQueryTrend";
            this.dgvForQueryTrend.ReadOnly = true;
            this.dgvForQueryTrend.RowHeadersVisible = false;
            this.dgvForQueryTrend.RowsDefaultCellStyle = new DataGridViewCellStyle
            {
                Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0)
            };
            this.dgvForQueryTrend.RowTemplate.Height = 24;
            this.dgvForQueryTrend.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvForQueryTrend.Size = new Size(1184, 283);
            this.dgvForQueryTrend.TabIndex = 15;
            this.dgvForQueryTrend.Visible = false;
            this.panelQueryUI.Controls.Add(this.btQueryMySQL);
            this.panelQueryUI.Controls.Add(this.labDatabaseExist);
            this.panelQueryUI.Controls.Add(this.gbWarningExceed);
            this.panelQueryUI.Controls.Add(this.btQueryClear);
            this.panelQueryUI.Controls.Add(this.btExportTrend);
            this.panelQueryUI.Controls.Add(this.btExportQuery);
            this.panelQueryUI.Controls.Add(this.lbSelectDevice);
            this.panelQueryUI.Controls.Add(this.btQuery);
            this.panelQueryUI.Controls.Add(this.dtpStartDate);
            this.panelQueryUI.Controls.Add(this.dtpStartTime);
            this.panelQueryUI.Controls.Add(this.labStart);
            this.panelQueryUI.Controls.Add(this.labEndTime);
            this.panelQueryUI.Controls.Add(this.dtpEndDate);
            this.panelQueryUI.Controls.Add(this.dtpEndTime);
            this.panelQueryUI.Dock = DockStyle.Top;
            this.panelQueryUI.Location = new Point(0, 0);
            this.panelQueryUI.Name = "panelQueryUI";
            this.panelQueryUI.Size = new Size(1184, 242);
            this.panelQueryUI.TabIndex = 14;
            this.panelQueryUI.Paint += new PaintEventHandler(this.panelQueryUI_Paint);
            this.btQueryMySQL.Font = new Font("微軟正黑體", 12f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.btQueryMySQL.Location = new Point(216, 172);
            this.btQueryMySQL.Name = "btQueryMySQL";
            this.btQueryMySQL.Size = new Size(156, 30);
            this.btQueryMySQL.TabIndex = 30;
            this.btQueryMySQL.Text = "使用「MySQL」";
            this.btQueryMySQL.UseVisualStyleBackColor = true;
            this.btQueryMySQL.Click += new EventHandler(this.btQueryMySQL_Click);
            this.labDatabaseExist.AutoSize = true;
            this.labDatabaseExist.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labDatabaseExist.Location = new Point(216, 210);
            this.labDatabaseExist.Name = "labDatabaseExist";
            this.labDatabaseExist.Size = new Size(0, 17);
            this.labDatabaseExist.TabIndex = 29;
            this.gbWarningExceed.Controls.Add(this.chkTempWarningL);
            this.gbWarningExceed.Controls.Add(this.chkHumLWarning);
            this.gbWarningExceed.Controls.Add(this.chkHumWarning);
            this.gbWarningExceed.Controls.Add(this.chkHCHOWarning);
            this.gbWarningExceed.Controls.Add(this.chkIllumnWarning);
            this.gbWarningExceed.Controls.Add(this.chkSealevelWarning);
            this.gbWarningExceed.Controls.Add(this.chkAirPressureWarning);
            this.gbWarningExceed.Controls.Add(this.chkPreIntWarning);
            this.gbWarningExceed.Controls.Add(this.chkCO2Warning);
            this.gbWarningExceed.Controls.Add(this.chkWindSpeedWarning);
            this.gbWarningExceed.Controls.Add(this.chkTempWarning);
            this.gbWarningExceed.Controls.Add(this.chkNH3Warning);
            this.gbWarningExceed.Controls.Add(this.chkCOWarning);
            this.gbWarningExceed.Controls.Add(this.chkO2LWarning);
            this.gbWarningExceed.Controls.Add(this.chkPM25Warning);
            this.gbWarningExceed.Controls.Add(this.chkO2Warning);
            this.gbWarningExceed.Controls.Add(this.chkH2SWarning);
            this.gbWarningExceed.Controls.Add(this.chkTVOCWarning);
            this.gbWarningExceed.Font = new Font("微軟正黑體", 12f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.gbWarningExceed.Location = new Point(573, 5);
            this.gbWarningExceed.Name = "gbWarningExceed";
            this.gbWarningExceed.Size = new Size(608, 200);
            this.gbWarningExceed.TabIndex = 28;
            this.gbWarningExceed.TabStop = false;
            this.gbWarningExceed.Text = "超量警報";
            this.chkTempWarningL.AutoSize = true;
            this.chkTempWarningL.Font = new Font("微軟正黑體", 12f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.chkTempWarningL.Location = new Point(17, 65);
            this.chkTempWarningL.Name = "chkTempWarningL";
            this.chkTempWarningL.Size = new Size(86, 24);
            this.chkTempWarningL.TabIndex = 32;
            this.chkTempWarningL.Text = "低溫過低";
            this.chkTempWarningL.UseVisualStyleBackColor = true;
            this.chkHumLWarning.AutoSize = true;
            this.chkHumLWarning.Font = new Font("微軟正黑體", 12f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.chkHumLWarning.Location = new Point(17, 119);
            this.chkHumLWarning.Name = "chkHumLWarning";
            this.chkHumLWarning.Size = new Size(86, 24);
            this.chkHumLWarning.TabIndex = 31;
            this.chkHumLWarning.Text = "低濕過低";
            this.chkHumLWarning.UseVisualStyleBackColor = true;
            this.chkHumWarning.AutoSize = true;
            this.chkHumWarning.Font = new Font("微軟正黑體", 12f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.chkHumWarning.Location = new Point(17, 92);
            this.chkHumWarning.Name = "chkHumWarning";
            this.chkHumWarning.Size = new Size(60, 24);
            this.chkHumWarning.TabIndex = 30;
            this.chkHumWarning.Text = "濕度";
            this.chkHumWarning.UseVisualStyleBackColor = true;
            this.chkHCHOWarning.AutoSize = true;
            this.chkHCHOWarning.Enabled = false;
            this.chkHCHOWarning.Font = new Font("微軟正黑體", 12f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.chkHCHOWarning.Location = new Point(223, 173);
            this.chkHCHOWarning.Name = "chkHCHOWarning";
            this.chkHCHOWarning.Size = new Size(60, 24);
            this.chkHCHOWarning.TabIndex = 29;
            this.chkHCHOWarning.Text = "甲醛";
            this.chkHCHOWarning.UseVisualStyleBackColor = true;
            this.chkIllumnWarning.AutoSize = true;
            this.chkIllumnWarning.Enabled = false;
            this.chkIllumnWarning.Font = new Font("微軟正黑體", 12f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.chkIllumnWarning.Location = new Point(395, 173);
            this.chkIllumnWarning.Name = "chkIllumnWarning";
            this.chkIllumnWarning.Size = new Size(60, 24);
            this.chkIllumnWarning.TabIndex = 28;
            this.chkIllumnWarning.Text = "照度";
            this.chkIllumnWarning.UseVisualStyleBackColor = true;
            this.chkSealevelWarning.AutoSize = true;
            this.chkSealevelWarning.Enabled = false;
            this.chkSealevelWarning.Font = new Font("微軟正黑體", 12f, FontStyle.Regular, GraphicsUnit.Point, 136);
        }
    }
}
