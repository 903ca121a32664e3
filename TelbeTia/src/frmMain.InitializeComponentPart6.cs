using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using static EncodedStrings.StringDecoder;

namespace TelbeTia    {
    public partial class frmMain : System.Windows.Forms.Form    {
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart6() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.dgviKAN_Device.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgviKAN_Device.Width = 150;
            this.dgviKAN_Float.HeaderText = Decode(86392);
            this.dgviKAN_Float.Name = Decode(86402);
            this.dgviKAN_Float.ReadOnly = true;
            this.dgviKAN_Float.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgviKAN_Float.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgviKAN_Int.HeaderText = Decode(86432);
            this.dgviKAN_Int.Name = Decode(86440);
            this.dgviKAN_Int.ReadOnly = true;
            this.dgviKAN_Int.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgviKAN_Int.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgviKAN_Coil.HeaderText = Decode(86466);
            this.dgviKAN_Coil.Name = Decode(86476);
            this.dgviKAN_Coil.ReadOnly = true;
            this.dgviKAN_Coil.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgviKAN_Coil.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgviKAN_Text.HeaderText = Decode(86504);
            this.dgviKAN_Text.Name = Decode(86516);
            this.dgviKAN_Text.ReadOnly = true;
            this.dgviKAN_Text.Width = 350;
            this.dgviKAN_Click.HeaderText = "";
            this.dgviKAN_Click.Name = Decode(86544);
            this.dgviKAN_Click.ReadOnly = true;
            this.dgviKAN_Click.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgviKAN_Click.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            
            // 
            // panel_Error_Log
            // 
			panel_Error_Log.Controls.Add(this.dgvErrorLog);
            panel_Error_Log.Dock = System.Windows.Forms.DockStyle.Fill;
            panel_Error_Log.Location = new System.Drawing.Point(0, 71);
            panel_Error_Log.Name = Decode(86574);
            panel_Error_Log.Size = new System.Drawing.Size(1184, 525);
            panel_Error_Log.TabIndex = 95;
            // 
            // dgvErrorLog
            // 
            this.dgvErrorLog.AllowUserToAddRows = false;
            this.dgvErrorLog.AllowUserToDeleteRows = false;
            this.dgvErrorLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvErrorLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcErrorLog,
            this.dgvcErrorTime});
            this.dgvErrorLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvErrorLog.Location = new System.Drawing.Point(0, 0);
            this.dgvErrorLog.Name = Decode(86608);
            this.dgvErrorLog.RowHeadersVisible = false;
            this.dgvErrorLog.RowTemplate.Height = 24;
            this.dgvErrorLog.Size = new System.Drawing.Size(1184, 525);
            this.dgvErrorLog.TabIndex = 0;
            // 
            // dgvcErrorLog
            // 
            this.dgvcErrorLog.HeaderText = Decode(86634);
            this.dgvcErrorLog.Name = Decode(86634);
            this.dgvcErrorLog.Width = 600;
            // 
            // dgvcErrorTime
            // 
            this.dgvcErrorTime.HeaderText = Decode(86662);
            this.dgvcErrorTime.Name = Decode(86662);
            this.dgvcErrorTime.Width = 600;
			
            // 
            // labDeviceConnected
            // 
            this.labDeviceConnected.AutoSize = true;
            this.labDeviceConnected.Font = new System.Drawing.Font(Decode(928), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labDeviceConnected.Location = new System.Drawing.Point(1078, 45);
            this.labDeviceConnected.Name = Decode(86692);
            this.labDeviceConnected.Size = new System.Drawing.Size(54, 20);
            this.labDeviceConnected.TabIndex = 96;
            this.labDeviceConnected.Text = Decode(980);
            // 
            // labDevicesConnected_Text
            // 
            this.labDevicesConnected_Text.Font = new System.Drawing.Font(Decode(928), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labDevicesConnected_Text.Location = new System.Drawing.Point(866, 46);
            this.labDevicesConnected_Text.Name = Decode(86732);
            this.labDevicesConnected_Text.Size = new System.Drawing.Size(187, 18);
            this.labDevicesConnected_Text.TabIndex = 98;
            this.labDevicesConnected_Text.Text = Decode(86784);
            this.labDevicesConnected_Text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timerWarning
            // 
            this.timerWarning.Interval = 1000;
            this.timerWarning.Tick += new System.EventHandler(this.timerWarning_Tick);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject(Decode(86824)));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            this.imageList2.Images.SetKeyName(2, "");
            this.imageList2.Images.SetKeyName(3, "");
            this.imageList2.Images.SetKeyName(4, "");
            this.imageList2.Images.SetKeyName(5, "");
            this.imageList2.Images.SetKeyName(6, "");
            this.imageList2.Images.SetKeyName(7, "");
            this.imageList2.Images.SetKeyName(8, "");
            this.imageList2.Images.SetKeyName(9, "");
            this.imageList2.Images.SetKeyName(10, "");
            this.imageList2.Images.SetKeyName(11, "");
            this.imageList2.Images.SetKeyName(12, "");
            this.imageList2.Images.SetKeyName(13, "");
            // 
            // timer_ClearAlarmCount
            // 
            this.timer_ClearAlarmCount.Interval = 1000;
            this.timer_ClearAlarmCount.Tick += new System.EventHandler(this.timer_ClearAlarmCount_Tick);
            // 
            // eventLog1
            // 
            this.eventLog1.SynchronizingObject = this;
            // 
            // eventLog2
            // 
            this.eventLog2.SynchronizingObject = this;
            // 
            // panel_Airboard
            // 
            this.panel_Airboard.AutoScroll = true;
            this.panel_Airboard.AutoSize = true;
            this.panel_Airboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Airboard.Location = new System.Drawing.Point(0, 71);
            this.panel_Airboard.Name = Decode(86872);
            this.panel_Airboard.Size = new System.Drawing.Size(1184, 525);
            this.panel_Airboard.TabIndex = 99;
            // 
            // panel_Textboard
            // 
            this.panel_Textboard.AutoScroll = true;
            this.panel_Textboard.AutoSize = true;
            this.panel_Textboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Textboard.Location = new System.Drawing.Point(0, 71);
            this.panel_Textboard.Name = Decode(86904);
            this.panel_Textboard.Size = new System.Drawing.Size(1184, 525);
            this.panel_Textboard.TabIndex = 100;
            this.panel_Textboard.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panel_Textboard_Scroll);
            // 
            // panel_Textboard3
            // 
            this.panel_Textboard3.AutoScroll = true;
            this.panel_Textboard3.AutoSize = true;
            this.panel_Textboard3.BackColor = System.Drawing.Color.Black;
            this.panel_Textboard3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Textboard3.Location = new System.Drawing.Point(0, 71);
            this.panel_Textboard3.Name = Decode(86938);
            this.panel_Textboard3.Size = new System.Drawing.Size(1184, 525);
            this.panel_Textboard3.TabIndex = 101;
			
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 596);
            this.Controls.Add(this.labDevicesConnected_Text);
            this.Controls.Add(this.labDeviceConnected);
            this.Controls.Add(panel_Query);
            this.Controls.Add(panel_DeviceEdit);
            this.Controls.Add(panel_iKAN);
            this.Controls.Add(panel_GroupView);
            this.Controls.Add(panel_Textboard3);
            this.Controls.Add(panel_Textboard);
            this.Controls.Add(panel_Airboard);
            this.Controls.Add(panel_Plot);
            this.Controls.Add(panel_Warning);
            this.Controls.Add(panel_DeviceStatus);
            this.Controls.Add(panel_Error_Log);
            this.Controls.Add(x);
            this.Font = new System.Drawing.Font(Decode(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Icon = (System.Drawing.Icon)(resources.GetObject(Decode(86974)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = Decode(86998);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Decode(87016);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.contextMenuStrip1.ResumeLayout(false);
            this.x.ResumeLayout(false);
            this.x.PerformLayout();
            this.panel_DeviceStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeviceStatus)).EndInit();
            this.panel_DeviceEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeviceInProject)).EndInit();
            this.paneldDeviceButtons.ResumeLayout(false);
            this.panel_GroupView.ResumeLayout(false);
            this.splitContainer_GroupAndAll.Panel1.ResumeLayout(false);
            this.splitContainer_GroupAndAll.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_GroupAndAll)).EndInit();
            this.splitContainer_GroupAndAll.ResumeLayout(false);
            this.splitContainer_Devices.Panel1.ResumeLayout(false);
            this.splitContainer_Devices.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Devices)).EndInit();
            this.splitContainer_Devices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeviceInGroup)).EndInit();
            this.panel_Warning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarning)).EndInit();
            this.panel_Query.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvForQueryTrend)).EndInit();
            this.panelQueryUI.ResumeLayout(false);
            this.panelQueryUI.PerformLayout();
            this.gbWarningExceed.ResumeLayout(false);
            this.gbWarningExceed.PerformLayout();
            this.panel_Plot.ResumeLayout(false);
            this.panel_plot_right.ResumeLayout(false);
            this.panel_plot_plot.ResumeLayout(false);
            this.panel_plot_toolbar.ResumeLayout(false);
            this.panel_plot_toolbar.PerformLayout();
            this.panel_Plot_left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrendList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrendList4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrendList3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrendList2)).EndInit();
            this.panel_plot_left_top.ResumeLayout(false);
            this.panel_plot_left_top.PerformLayout();
            this.panel_iKAN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgviKAN)).EndInit();
            panel_Error_Log.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvErrorLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
