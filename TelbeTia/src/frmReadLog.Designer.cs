using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.IO.Ports;
using System.Windows.Forms;

namespace TelbeTia
{
    public partial class frmReadLog : Form
    {
        /// <summary>
        /// Designer layout for the read window. SuspendLayout and BeginInit are paired with
        /// ResumeLayout and EndInit at the end, so added controls must sit between them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelbeTia.frmReadLog));
            this.labDeviceCount = new System.Windows.Forms.Label();
            this.labDataCount = new System.Windows.Forms.Label();
            this.btStart = new System.Windows.Forms.Button();
            this.chbMDB = new System.Windows.Forms.CheckBox();
            this.chbMySQL = new System.Windows.Forms.CheckBox();
            this.gbReadLogs = new System.Windows.Forms.GroupBox();
            this.lbAutoupdateTime = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.gbLogs = new System.Windows.Forms.GroupBox();
            this.labDeviceRecord = new System.Windows.Forms.Label();
            this.pBtipReadRecord = new System.Windows.Forms.PictureBox();
            this.labR = new System.Windows.Forms.Label();
            this.labRecords = new System.Windows.Forms.Label();
            this.btClear = new System.Windows.Forms.Button();
            this.btRecords = new System.Windows.Forms.Button();
            this.cbDevices = new System.Windows.Forms.ComboBox();
            this.gbReadLogs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gbLogs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBtipReadRecord)).BeginInit();
            this.SuspendLayout();
            // 
            // labDeviceCount
            // 
            this.labDeviceCount.AutoSize = true;
            this.labDeviceCount.Location = new System.Drawing.Point(6, 105);
            this.labDeviceCount.Name = "labDeviceCount";
            this.labDeviceCount.Size = new System.Drawing.Size(56, 16);
            this.labDeviceCount.TabIndex = 0;
            this.labDeviceCount.Text = "Device";
            // 
            // labDataCount
            // 
            this.labDataCount.AutoSize = true;
            this.labDataCount.Location = new System.Drawing.Point(6, 129);
            this.labDataCount.Name = "labDataCount";
            this.labDataCount.Size = new System.Drawing.Size(88, 16);
            this.labDataCount.TabIndex = 1;
            this.labDataCount.Text = "Data count";
            // 
            // btStart
            // 
            this.btStart.Location = new System.Drawing.Point(490, 109);
            this.btStart.Name = "btStart";
            this.btStart.Size = new System.Drawing.Size(71, 40);
            this.btStart.TabIndex = 2;
            this.btStart.Text = "Start";
            this.btStart.UseVisualStyleBackColor = true;
            this.btStart.Click += new System.EventHandler(this.btStart_Click);
            // 
            // chbMDB
            // 
            this.chbMDB.AutoSize = true;
            this.chbMDB.Location = new System.Drawing.Point(270, 101);
            this.chbMDB.Name = "chbMDB";
            this.chbMDB.Size = new System.Drawing.Size(107, 20);
            this.chbMDB.TabIndex = 3;
            this.chbMDB.Text = "MS Access";
            this.chbMDB.UseVisualStyleBackColor = true;
            // 
            // chbMySQL
            // 
            this.chbMySQL.AutoSize = true;
            this.chbMySQL.Enabled = false;
            this.chbMySQL.Location = new System.Drawing.Point(270, 129);
            this.chbMySQL.Name = "chbMySQL";
            this.chbMySQL.Size = new System.Drawing.Size(76, 20);
            this.chbMySQL.TabIndex = 4;
            this.chbMySQL.Text = "MySQL";
            this.chbMySQL.UseVisualStyleBackColor = true;
            // 
            // gbReadLogs
            // 
            this.gbReadLogs.Controls.Add(this.lbAutoupdateTime);
            this.gbReadLogs.Controls.Add(this.pictureBox1);
            this.gbReadLogs.Controls.Add(this.btStart);
            this.gbReadLogs.Controls.Add(this.chbMySQL);
            this.gbReadLogs.Controls.Add(this.labDataCount);
            this.gbReadLogs.Controls.Add(this.labDeviceCount);
            this.gbReadLogs.Controls.Add(this.chbMDB);
            this.gbReadLogs.Location = new System.Drawing.Point(12, 148);
            this.gbReadLogs.Name = "gbReadLogs";
            this.gbReadLogs.Size = new System.Drawing.Size(567, 164);
            this.gbReadLogs.TabIndex = 6;
            this.gbReadLogs.TabStop = false;
            this.gbReadLogs.Text = "Logs";
            // 
            // lbAutoupdateTime
            // 
            this.lbAutoupdateTime.AutoSize = true;
            this.lbAutoupdateTime.Location = new System.Drawing.Point(189, 45);
            this.lbAutoupdateTime.Name = "lbAutoupdateTime";
            this.lbAutoupdateTime.Size = new System.Drawing.Size(46, 16);
            this.lbAutoupdateTime.TabIndex = 9;
            this.lbAutoupdateTime.Text = "label1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(9, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(160, 67);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // gbLogs
            // 
            this.gbLogs.Controls.Add(this.labDeviceRecord);
            this.gbLogs.Controls.Add(this.pBtipReadRecord);
            this.gbLogs.Controls.Add(this.labR);
            this.gbLogs.Controls.Add(this.labRecords);
            this.gbLogs.Controls.Add(this.btClear);
            this.gbLogs.Controls.Add(this.btRecords);
            this.gbLogs.Controls.Add(this.cbDevices);
            this.gbLogs.Location = new System.Drawing.Point(12, 12);
            this.gbLogs.Name = "gbLogs";
            this.gbLogs.Size = new System.Drawing.Size(567, 130);
            this.gbLogs.TabIndex = 7;
            this.gbLogs.TabStop = false;
            this.gbLogs.Text = "Records";
            // 
            // labDeviceRecord
            // 
            this.labDeviceRecord.AutoSize = true;
            this.labDeviceRecord.Location = new System.Drawing.Point(26, 38);
            this.labDeviceRecord.Name = "labDeviceRecord";
            this.labDeviceRecord.Size = new System.Drawing.Size(56, 16);
            this.labDeviceRecord.TabIndex = 6;
            this.labDeviceRecord.Text = "Device";
            // 
            // pBtipReadRecord
            // 
            this.pBtipReadRecord.Image = global::TelbeTia.Properties.Resources.Question_Orange;
            this.pBtipReadRecord.Location = new System.Drawing.Point(81, 65);
            this.pBtipReadRecord.Name = "pBtipReadRecord";
            this.pBtipReadRecord.Size = new System.Drawing.Size(25, 25);
            this.pBtipReadRecord.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBtipReadRecord.TabIndex = 5;
            this.pBtipReadRecord.TabStop = false;
            this.pBtipReadRecord.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            // 
            // labR
            // 
            this.labR.AutoSize = true;
            this.labR.Location = new System.Drawing.Point(123, 83);
            this.labR.Name = "labR";
            this.labR.Size = new System.Drawing.Size(88, 16);
            this.labR.TabIndex = 4;
            this.labR.Text = "Record Count";
            // 
            // labRecords
            // 
            this.labRecords.AutoSize = true;
            this.labRecords.Location = new System.Drawing.Point(217, 83);
            this.labRecords.Name = "labRecords";
            this.labRecords.Size = new System.Drawing.Size(46, 16);
            this.labRecords.TabIndex = 3;
            this.labRecords.Text = "label1";
            // 
            // btClear
            // 
            this.btClear.Enabled = false;
            this.btClear.Location = new System.Drawing.Point(490, 74);
            this.btClear.Name = "btClear";
            this.btClear.Size = new System.Drawing.Size(71, 34);
            this.btClear.TabIndex = 2;
            this.btClear.Text = "Clear";
            this.btClear.UseVisualStyleBackColor = true;
            this.btClear.Visible = false;
            this.btClear.Click += new System.EventHandler(this.btClear_Click);
            // 
            // btRecords
            // 
            this.btRecords.Location = new System.Drawing.Point(21, 77);
            this.btRecords.Name = "btRecords";
            this.btRecords.Size = new System.Drawing.Size(61, 29);
            this.btRecords.TabIndex = 1;
            this.btRecords.Text = "Get";
            this.btRecords.UseVisualStyleBackColor = true;
            this.btRecords.Click += new System.EventHandler(this.btRecords_Click);
            // 
            // cbDevices
            // 
            this.cbDevices.FormattingEnabled = true;
            this.cbDevices.Location = new System.Drawing.Point(103, 35);
            this.cbDevices.Name = "cbDevices";
            this.cbDevices.Size = new System.Drawing.Size(304, 24);
            this.cbDevices.TabIndex = 0;
            this.cbDevices.SelectedIndexChanged += new System.EventHandler(this.cbDevices_SelectedIndexChanged);
            // 
            // frmReadLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 322);
            this.Controls.Add(this.gbLogs);
            this.Controls.Add(this.gbReadLogs);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReadLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Read Device";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReadLog_FormClosing);
            this.Load += new System.EventHandler(this.frmReadLog_Load);
            this.gbReadLogs.ResumeLayout(false);
            this.gbReadLogs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gbLogs.ResumeLayout(false);
            this.gbLogs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBtipReadRecord)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
