/*
 * Loads a module's write flag and device number from the project, keyed by mac, and on OK writes
 * both back and saves, so project and mac must be set before the form loads. While bexit is false,
 * closing is cancelled and a 500 ms timer is started; its tick allows closing again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelbeTia
{
    public class frmiKANSetting : Form
    {
		public Project project;
		public string mac;
		private int frmiKANdevice_count;
		/// <summary>
		/// When false, every close attempt is cancelled.
		/// </summary>
		private bool bexit;
		public bool iKANSettingFinish;
		private IContainer components;
		private Timer timer1;
		private ComboBox cbiKANDevice;
		private CheckBox chbWrite;
		public Button btOK;
		public Button btCancel;
		public Label lbDevices;
		public Label lbWrite;

		public frmiKANSetting()
		{
			InitializeComponent();
			bexit = true;
			iKANSettingFinish = false;
		}

		private void btOK_Click(object sender, EventArgs e)
		{
			bexit = false;
			if (chbWrite.Checked)
				project.SetiKAN(mac, StringResources.Get(62270), StringResources.Get(52596));
			else
				project.SetiKAN(mac, StringResources.Get(62270), StringResources.Get(55568));

			string textbok = cbiKANDevice.SelectedItem.ToString();
			// The selected item is an integer from the list, stored as its text.
			project.SetiKAN(mac, StringResources.Get(62296), cbiKANDevice.SelectedItem.ToString());
			project.Save();
			iKANSettingFinish = true;
			bexit = true;
		}

		private void frmiKANSetting_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!bexit)
			{
				e.Cancel = true;
				timer1.Enabled = true;
			}
		}

		private void btCancel_Click(object sender, EventArgs e)
		{
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// Lets the next close attempt through and stops the timer.
			bexit = true;
			timer1.Enabled = false;
		}

		private void frmiKANSetting_Load(object sender, EventArgs e)
		{
			timer1.Interval = 500;

			string str;
			str = project.GetiKAN(mac, StringResources.Get(62270));

			if (str == StringResources.Get(52596))
				chbWrite.Checked = true;
			else
				chbWrite.Checked = false;

			str = project.GetiKAN(mac, StringResources.Get(62296));

			int id;
			int deviceCount = project.GetDeviceNum();

			// A missing or non-numeric value leaves id at 0, which selects the first item.
			int.TryParse(str, out id);

			if (deviceCount == 0)
				cbiKANDevice.Items.Add(0);
			else
			{
				// The inclusive bound gives deviceCount+1 entries, so the item at index n is
				// device n.
				for (int device = 0; device <= deviceCount; device++)
					cbiKANDevice.Items.Add(device);
			}

			// A stored id above the count selects the last item; with count 3 and stored 7, device
			// 3 is selected.
			if (id > deviceCount)
				cbiKANDevice.SelectedIndex = deviceCount;
			else
				cbiKANDevice.SelectedIndex = id;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btOK = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.lbDevices = new System.Windows.Forms.Label();
			this.cbiKANDevice = new System.Windows.Forms.ComboBox();
			this.chbWrite = new System.Windows.Forms.CheckBox();
			this.lbWrite = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btOK
			// 
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOK.Font = new System.Drawing.Font(StringResources.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.btOK.Location = new System.Drawing.Point(314, 19);
			this.btOK.Name = StringResources.Get(57386);
			this.btOK.Size = new System.Drawing.Size(75, 36);
			this.btOK.TabIndex = 0;
			this.btOK.Text = StringResources.Get(57398);
			this.btOK.UseVisualStyleBackColor = true;
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btCancel
			// 
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Font = new System.Drawing.Font(StringResources.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.btCancel.Location = new System.Drawing.Point(314, 61);
			this.btCancel.Name = StringResources.Get(57358);
			this.btCancel.Size = new System.Drawing.Size(75, 38);
			this.btCancel.TabIndex = 1;
			this.btCancel.Text = StringResources.Get(57378);
			this.btCancel.UseVisualStyleBackColor = true;
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// lbDevices
			// 
			this.lbDevices.AutoSize = true;
			this.lbDevices.Font = new System.Drawing.Font(StringResources.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.lbDevices.Location = new System.Drawing.Point(12, 29);
			this.lbDevices.Name = StringResources.Get(62332);
			this.lbDevices.Size = new System.Drawing.Size(104, 16);
			this.lbDevices.TabIndex = 2;
			this.lbDevices.Text = StringResources.Get(62354);
			// 
			// cbiKANDevice
			// 
			this.cbiKANDevice.FormattingEnabled = true;
			this.cbiKANDevice.Location = new System.Drawing.Point(122, 29);
			this.cbiKANDevice.Name = StringResources.Get(62370);
			this.cbiKANDevice.Size = new System.Drawing.Size(170, 20);
			this.cbiKANDevice.TabIndex = 3;
			// 
			// chbWrite
			// 
			this.chbWrite.AutoSize = true;
			this.chbWrite.Location = new System.Drawing.Point(127, 74);
			this.chbWrite.Name = StringResources.Get(62398);
			this.chbWrite.Size = new System.Drawing.Size(15, 14);
			this.chbWrite.TabIndex = 5;
			this.chbWrite.UseVisualStyleBackColor = true;
			// 
			// lbWrite
			// 
			this.lbWrite.AutoSize = true;
			this.lbWrite.Font = new System.Drawing.Font(StringResources.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.lbWrite.Location = new System.Drawing.Point(12, 72);
			this.lbWrite.Name = StringResources.Get(62418);
			this.lbWrite.Size = new System.Drawing.Size(109, 16);
			this.lbWrite.TabIndex = 4;
			this.lbWrite.Text = StringResources.Get(62436);
			// 
			// frmiKANSetting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(404, 113);
			this.Controls.Add(this.chbWrite);
			this.Controls.Add(this.lbWrite);
			this.Controls.Add(this.cbiKANDevice);
			this.Controls.Add(this.lbDevices);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOK);
			this.Name = StringResources.Get(62456);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = StringResources.Get(62488);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmiKANSetting_FormClosing);
			this.Load += new System.EventHandler(this.frmiKANSetting_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
