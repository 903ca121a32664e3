/*
 * Defines the main form's callback delegate types and alarm-level enum, and the about dialog. The
 * dialog's constructor fills its labels with assembly details once InitializeComponent has built
 * them. Its six link labels share two handlers. Each handler reads the clicked control's Name to
 * pick a language-specific page and marks that link visited. It then derives a browser path from a
 * registry value and launches it with the URL, showing a message box if the launch throws.
 */
using System;
using System.Windows.Forms;
using System.Speech.Synthesis;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Net.Sockets;
using System.Diagnostics;

using Microsoft.Win32;

using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlTypes;
using System.Data.SQLite;
using System.Data;

using System.CodeDom.Compiler;
using MySql.Data.MySqlClient;

using System.Security.Cryptography;


namespace TelbeTia
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region Delegate Definitions
            #region Call Back Delegates
            //Call back of setting the text in the warning status box
            private delegate void SetWarningTextCallback(string s, System.Drawing.Color c);

            public delegate void UpdateWarningGridViewCallback();
            public delegate void UpdateWarningGridViewCellsFontCallback();
            public delegate void UpdateErrorLogGridViewCallback();
            public delegate void UpdateGroupGridViewCellsFontCallback();
            #endregion

            #region Multi-threads Delegates
            private delegate void SetListBoxWarningDel(string msg);
            private delegate void SetTestString(string t);
            private delegate void SetConnectedDevicesCount(int d, int d_c);
            #endregion
        #endregion

        /// <summary>
        /// Explicit values fix each member's int, so reordering the members does not change what a
        /// cast from int yields.
        /// </summary>
        private enum DeviceState : int
        {
            Normal = 0,
            High = 1,
            HighHigh = 2,
            Low = 3,
            LowLow = 4,
        }
    }

    public class frmAbout : System.Windows.Forms.Form
    {
        
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labDeveloper;
        private System.Windows.Forms.Label labCopyright;
        private System.Windows.Forms.Label labVersion;
        private System.Windows.Forms.Label labProduct;
        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.Button okButton;
        private Label labLimit;
        /// <summary>
        /// Opened read-only when the form is constructed; both link handlers read its default value
        /// to find the browser command.
        /// </summary>
        private Microsoft.Win32.RegistryKey urlkey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("browser_command_key", false);
        private LinkLabel linkEng;
        private Label label1;
        private LinkLabel linkTC;
        private LinkLabel linkCN;
        private Label labContactUs;
        private LinkLabel linkContactCN;
        private LinkLabel linkContactTC;
        private LinkLabel linkContactEng;

        public frmAbout()
        {
            // InitializeComponent must run first because it creates the labels assigned below.
            // Their designer placeholder text, such as label1, is overwritten here.
            InitializeComponent();
            // For example, an AssemblyTitle of X gives the caption 關於 X, replacing the designer's
            // plain 關於.
            this.Text = String.Format("關於 {0}", AppInfo.AssemblyTitle);
            labProduct.Text = "產品:  " + AppInfo.AssemblyProduct;
            labVersion.Text = "版本:  Ver " + AppInfo.AssemblyVersion + " 智慧風管系統";
            labLimit.Text = "(軟體使用期限: 2019 年 12 月)";            
            labCopyright.Text = AppInfo.AssemblyCopyright;
            labDeveloper.Text = "開發商: 範例科技工程有限公司";
            labContactUs.Text = "聯繫我們:";
        }

        #region Event Handlers
        
        private void frmAbout_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Closing needs no code here: the button's DialogResult is Cancel, so clicking it ends a
        /// modal ShowDialog call.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is never assigned in this class, so the null check keeps Dispose from
                // throwing.
                if (components != null)
                {
                    components.Dispose();
                }
                if (urlkey != null)
                {
                    urlkey.Close();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.labDeveloper = new System.Windows.Forms.Label();
            this.labCopyright = new System.Windows.Forms.Label();
            this.labVersion = new System.Windows.Forms.Label();
            this.labProduct = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.labLimit = new System.Windows.Forms.Label();
            this.linkEng = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.linkTC = new System.Windows.Forms.LinkLabel();
            this.linkCN = new System.Windows.Forms.LinkLabel();
            this.labContactUs = new System.Windows.Forms.Label();
            this.linkContactCN = new System.Windows.Forms.LinkLabel();
            this.linkContactTC = new System.Windows.Forms.LinkLabel();
            this.linkContactEng = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // labDeveloper
            // 
            this.labDeveloper.AutoSize = true;
            this.labDeveloper.Location = new System.Drawing.Point(198, 155);
            this.labDeveloper.Name = "labDeveloper";
            this.labDeveloper.Size = new System.Drawing.Size(33, 12);
            this.labDeveloper.TabIndex = 34;
            this.labDeveloper.Text = "label1";
            // 
            // labCopyright
            // 
            this.labCopyright.AutoSize = true;
            this.labCopyright.Location = new System.Drawing.Point(198, 125);
            this.labCopyright.Name = "labCopyright";
            this.labCopyright.Size = new System.Drawing.Size(33, 12);
            this.labCopyright.TabIndex = 33;
            this.labCopyright.Text = "label1";
            // 
            // labVersion
            // 
            this.labVersion.AutoSize = true;
            this.labVersion.Location = new System.Drawing.Point(198, 65);
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(33, 12);
            this.labVersion.TabIndex = 32;
            this.labVersion.Text = "label1";
            // 
            // labProduct
            // 
            this.labProduct.AutoSize = true;
            this.labProduct.Location = new System.Drawing.Point(198, 12);
            this.labProduct.Name = "labProduct";
            this.labProduct.Size = new System.Drawing.Size(97, 12);
            this.labProduct.TabIndex = 31;
            this.labProduct.Text = "labelProductName";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okButton.Location = new System.Drawing.Point(371, 189);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 27);
            this.okButton.TabIndex = 30;
            this.okButton.Text = "關閉(&C)";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("logoPictureBox.Image")));
            this.logoPictureBox.Location = new System.Drawing.Point(12, 12);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(180, 170);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoPictureBox.TabIndex = 29;
            this.logoPictureBox.TabStop = false;
            // 
            // labLimit
            // 
            this.labLimit.AutoSize = true;
            this.labLimit.Location = new System.Drawing.Point(198, 95);
            this.labLimit.Name = "labLimit";
            this.labLimit.Size = new System.Drawing.Size(33, 12);
            this.labLimit.TabIndex = 35;
            this.labLimit.Text = "label1";
            // 
            // linkEng
            // 
            this.linkEng.AutoSize = true;
            this.linkEng.Location = new System.Drawing.Point(288, 36);
            this.linkEng.Name = "Eng";
            this.linkEng.Size = new System.Drawing.Size(40, 12);
            this.linkEng.TabIndex = 36;
            this.linkEng.TabStop = true;
            this.linkEng.Text = "English";
            this.linkEng.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(198, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 12);
            this.label1.TabIndex = 37;
            this.label1.Text = "客戶端操作語言";
            // 
            // linkTC
            // 
            this.linkTC.AutoSize = true;
            this.linkTC.Location = new System.Drawing.Point(334, 36);
            this.linkTC.Name = "Tradition_Chinese";
            this.linkTC.Size = new System.Drawing.Size(53, 12);
            this.linkTC.TabIndex = 38;
            this.linkTC.TabStop = true;
            this.linkTC.Text = "繁體中文";
            this.linkTC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkCN
            // 
            this.linkCN.AutoSize = true;
            this.linkCN.Location = new System.Drawing.Point(393, 36);
            this.linkCN.Name = "Chinese";
            this.linkCN.Size = new System.Drawing.Size(53, 12);
            this.linkCN.TabIndex = 39;
            this.linkCN.TabStop = true;
            this.linkCN.Text = "简体中文";
            this.linkCN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // labContactUs
            // 
            this.labContactUs.AutoSize = true;
            this.labContactUs.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labContactUs.Location = new System.Drawing.Point(69, 200);
            this.labContactUs.Name = "labContactUs";
            this.labContactUs.Size = new System.Drawing.Size(77, 16);
            this.labContactUs.TabIndex = 40;
            this.labContactUs.Text = "聯繫我們:";
            // 
            // linkContactCN
            // 
            this.linkContactCN.AutoSize = true;
            this.linkContactCN.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkContactCN.Location = new System.Drawing.Point(287, 200);
            this.linkContactCN.Name = "Chinese";
            this.linkContactCN.Size = new System.Drawing.Size(72, 16);
            this.linkContactCN.TabIndex = 43;
            this.linkContactCN.TabStop = true;
            this.linkContactCN.Text = "简体中文";
            this.linkContactCN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkContact_LinkClicked);
            // 
            // linkContactTC
            // 
            this.linkContactTC.AutoSize = true;
            this.linkContactTC.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkContactTC.Location = new System.Drawing.Point(209, 200);
            this.linkContactTC.Name = "Tradition_Chinese";
            this.linkContactTC.Size = new System.Drawing.Size(72, 16);
            this.linkContactTC.TabIndex = 42;
            this.linkContactTC.TabStop = true;
            this.linkContactTC.Text = "繁體中文";
            this.linkContactTC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkContact_LinkClicked);
            // 
            // linkContactEng
            // 
            this.linkContactEng.AutoSize = true;
            this.linkContactEng.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkContactEng.Location = new System.Drawing.Point(152, 200);
            this.linkContactEng.Name = "Eng";
            this.linkContactEng.Size = new System.Drawing.Size(51, 16);
            this.linkContactEng.TabIndex = 41;
            this.linkContactEng.TabStop = true;
            this.linkContactEng.Text = "English";
            this.linkContactEng.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkContact_LinkClicked);
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 230);
            this.Controls.Add(this.linkContactCN);
            this.Controls.Add(this.linkContactTC);
            this.Controls.Add(this.linkContactEng);
            this.Controls.Add(this.labContactUs);
            this.Controls.Add(this.linkCN);
            this.Controls.Add(this.linkTC);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.linkEng);
            this.Controls.Add(this.labLimit);
            this.Controls.Add(this.labDeveloper);
            this.Controls.Add(this.labCopyright);
            this.Controls.Add(this.labVersion);
            this.Controls.Add(this.labProduct);
            this.Controls.Add(this.logoPictureBox);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "關於";
            this.Load += new System.EventHandler(this.frmAbout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Determine which link was clicked within the LinkLabel.
            string url;
            // Reads the Name property by reflection. The designer gives the site links and the
            // contact links the same three names, so these cases match either set, and the handler
            // an event is wired to decides which URLs apply.
            switch (sender.GetType().GetProperty("Name").GetValue(sender, null).ToString())
            {
                case "Eng":                    
                    url = "http://vendor.example/Eng";
                    linkEng.LinkVisited = true;
                    break;
                case "Tradition_Chinese":
                    url = "http://vendor.example/TC";
                    linkTC.LinkVisited = true;
                    break;
                case "Chinese":
                    linkCN.LinkVisited = true;
                    url = "http://vendor.example/CN";
                    break;
                default:
                    linkEng.LinkVisited = true;                    
                    url = "http://vendor.example/Eng";
                    break;
            }            

            // GetValue(null) reads the key's default value. Lowercasing first means the Replace,
            // EndsWith and LastIndexOf searches only match lowercase search text.
            if (urlkey == null || urlkey.GetValue(null) == null)
            {
                MessageBox.Show(Language.GetValue("message_section", "Operating System failed to detect default browser."), "Browser Connection Error");
                return;
            }
            string browser = urlkey.GetValue(null).ToString().ToLower().Replace("browser_path_strip", "");
            if (!browser.EndsWith("browser_path_suffix") && browser.LastIndexOf("browser_path_extension") >= 0)
            {
                // Keeps everything up to four characters past where the last match starts. For a
                // match at index 20 the result is the first 24 characters; with no match
                // the path is left whole.
                browser = browser.Substring(0, browser.LastIndexOf("browser_path_extension") + 4);
            }

            //Call the Process.Start method to open the default browser with a URL:
            try
            {
                // The path and URL are passed separately, so the URL becomes the launched
                // process's argument. Any launch exception is shown in a message box rather than
                // propagated.
                System.Diagnostics.Process.Start(browser, url);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Language.GetValue("message_section", "Operating System failed to detect default browser."), "Browser Connection Error");
            }
        }

        private void linkContact_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Determine which link was clicked within the LinkLabel.
            string url;
            // Same name-based dispatch as linkLabel1_LinkClicked, but selecting contact-page URLs.
            switch (sender.GetType().GetProperty("Name").GetValue(sender, null).ToString())
            {
                case "Eng":
                    url = "https://vendor.example/eng/contact";
                    linkContactEng.LinkVisited = true;
                    break;
                case "Tradition_Chinese":
                    url = "https://vendor.example/tc/contact";
                    linkContactTC.LinkVisited = true;
                    break;
                case "Chinese":                    
                    linkContactCN.LinkVisited = true;
                    url = "https://vendor.example/cn/contact";
                    break;
                default:
                    linkContactCN.LinkVisited = true;
                    url = "https://vendor.example/eng/contact";
                    break;
            }

            // Repeats the browser-path derivation in linkLabel1_LinkClicked, so a change to one
            // copy needs the same change in the other.
            if (urlkey == null || urlkey.GetValue(null) == null)
            {
                MessageBox.Show(Language.GetValue("message_section", "Operating System failed to detect default browser."), "Browser Connection Error");
                return;
            }
            string browser = urlkey.GetValue(null).ToString().ToLower().Replace("browser_path_strip", "");
            if (!browser.EndsWith("browser_path_suffix") && browser.LastIndexOf("browser_path_extension") >= 0)
            {
                browser = browser.Substring(0, browser.LastIndexOf("browser_path_extension") + 4);
            }

            //Call the Process.Start method to open the default browser with a URL:
            try
            {
                System.Diagnostics.Process.Start(browser, url);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Language.GetValue("message_section", "Operating System failed to detect default browser."), "Browser Connection Error");
            }
        }

    }
}
