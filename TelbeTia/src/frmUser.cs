/*
 * Login dialog that switches between an operator view with password entry, login and hint lookup,
 * and an administrator view with logout and a new-password form. The caller sets project, and
 * optionally UserisLogin, before showing it. Load hands project to Security and picks the starting
 * view. Login and logout record the last action in UserisLogin_dialog, and FormClosing turns that
 * into the DialogResult the caller reads. All captions come from the frmUser section of Language.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace TelbeTia
{
    public class frmUser : Form
    {
        /// <summary>
        /// Holds the stored hint. It must be set before btSetPassword or btForgetPass is clicked,
        /// since both use it without a null check.
        /// </summary>
        public Project project = null;
        /// <summary>
        /// Read only in Load, and only together with a passing password check on tbPassword.
        /// </summary>
        public bool UserisLogin = false;
        /// <summary>
        /// Stays empty until a login or logout. FormClosing maps "Login" to Yes, "Logout" to No and
        /// anything else to Cancel.
        /// </summary>
        public string UserisLogin_dialog = "";
        /// <summary>
        /// Starts true so the dialog can close before any handler has run.
        /// </summary>
        bool bExit = true;

        public string sLngPath="";

        private System.ComponentModel.IContainer components = null;
        public Button btLogin;
        public Button btLogout;
        public Button btSetPassword;
        public TextBox tbPassword;
        public Button btForgetPass;
        public TextBox tbPasswordNew1;
        public TextBox tbPasswordNew2;
        public TextBox tbPasswordHint;
        private Panel panelAdmin;
        private Panel panelUser;
        public Button btExit2;
        public Button btExit;
        public Label lbEnterPass;
        public Label lbUserState;
        public Label lbUser;
        public Label lbEnterNewPass;
        public Label lbConfirmNewPass;
        public Label lbPassHint;

        public frmUser()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Exactly one of the two panels is visible at a time.
        /// </summary>
        void SetFormAdmin(bool bAdmin)
        {
            // Both panels dock to the top below the two 27-pixel labels, so the hidden one takes
            // no space. The 186-pixel client height equals 27 plus 27 plus the 132-pixel user
            // panel.
            if (bAdmin)
            {
                panelAdmin.Visible = true;
                panelUser.Visible = false;
            }
            else
            {
                panelAdmin.Visible = false;
                panelUser.Visible = true;
            }
        }

        private void frmUser_Load(object sender, EventArgs e)
        {
            

            // The password is kept in this project, which the caller saves after a change.
            if (project != null) Security.project = project;
            // Shows the administrator view only if the caller set UserisLogin and tbPassword
            // already holds a password that passes the check; tbPassword starts empty unless the
            // caller fills it.
            if (Security.CheckPassword(tbPassword.Text)==true && UserisLogin == true)
            {
                lbUserState.Text = Language.GetValue("frmUser", "lbloginOK");
                lbUser.Text = Language.GetValue("frmUser", "lbAdmin");
                // Green marks the administrator state and yellow the operator state, both here and
                // in the click handlers.
                lbUser.BackColor = System.Drawing.Color.LightGreen;
                SetFormAdmin(true);
            }
            else
            {
                lbUserState.Text = Language.GetValue("frmUser", "lbloginOK");
                lbUser.Text = Language.GetValue("frmUser", "lbOperator");
                lbUser.BackColor = System.Drawing.Color.LightYellow;
                SetFormAdmin(false);
            }

        }

        private void btLogin_Click(object sender, EventArgs e)
        {
            // Blocks closing until the login result has been applied.
            bExit = false;
            // btLogin has no DialogResult, so a successful login keeps the dialog open on the
            // administrator panel. Closing afterwards reports Yes.
            if (Security.CheckPassword(tbPassword.Text) == true)
            {
                lbUserState.Text = Language.GetValue("frmUser", "lbloginOK");
                lbUser.Text = Language.GetValue("frmUser", "lbAdmin");
                lbUser.BackColor = System.Drawing.Color.LightGreen;
                UserisLogin_dialog = "Login";

                SetFormAdmin(true);
            }
            else
            {
                // A failed attempt leaves UserisLogin_dialog unchanged, so an earlier login or
                // logout still decides the result.
                MessageBox.Show(Language.GetValue("frmUser", "lbloginNOK"), "");
                SetFormAdmin(false);
            }

            bExit = true;
        }

        private void btLogout_Click(object sender, EventArgs e)
        {
            // The button's DialogResult closes the dialog after this handler, so FormClosing
            // reports No.
            bExit = false;
            lbUserState.Text = Language.GetValue("frmUser", "lbloginOK");
            lbUser.Text = Language.GetValue("frmUser", "lbOperator");
            lbUser.BackColor = System.Drawing.Color.LightYellow;

            SetFormAdmin(false);

                UserisLogin_dialog = "Logout";
            bExit = true;
        }

        private void btSetPassword_Click(object sender, EventArgs e)
        {
            
            string s1 = tbPasswordNew1.Text;

            // The two entries must match exactly, case included; two empty entries also match.
            if (s1 == tbPasswordNew2.Text)
            {
                // The password is changed before the hint is stored, and project must be set
                // before this runs.
                Security.SetPassword(s1);

                // The hint is stored under the system key PassHint, which btForgetPass reads back.
                // An empty hint is stored as well.
                project.SetSystem("PassHint", tbPasswordHint.Text);
                project.Save();

                MessageBox.Show(Language.GetValue("frmUser", "lbPassOK") + "\n" + Language.GetValue("frmUser", "lbHintpOK") + tbPasswordHint.Text);

            }
            else
            {
                // On a mismatch neither the password nor the hint changes.
                MessageBox.Show(Language.GetValue("frmUser", "lbPassrpt"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            bExit = true;
        }

        /// <summary>
        /// Runs after the click handler of btLogout, btExit or btExit2, whose DialogResult of OK
        /// closes the dialog. Closing is refused while bExit is false, so it cannot close partway
        /// through a login or logout handler.
        /// </summary>
        private void frmUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling does not skip the assignments below, so DialogResult is set even when
            // closing is refused.
            if (bExit==false) e.Cancel = true;

            // Replaces any OK from the buttons with the last action taken: Yes after a login, No
            // after a logout, Cancel if neither happened. A login followed by a logout reports No.
            if (UserisLogin_dialog == "Login") DialogResult = DialogResult.Yes;
            else if (UserisLogin_dialog == "Logout") DialogResult = DialogResult.No;
            else DialogResult = DialogResult.Cancel;
        }

        private void btForgetPass_Click(object sender, EventArgs e)
        {
            // project must be set before this runs; it shows whatever hint the project holds.
            MessageBox.Show(Language.GetValue("frmUser", "lblPassHint") + "\n" + project.GetSystem("PassHint"));
        }


        /// <summary>
        /// Captions use the keys lblPassHintSet, lblCancel and lbOK.
        /// </summary>
        frmUserPassHint Change_UserPassHintLanguage(string sLngPath, frmUserPassHint frmUP)
        {

            // Fills the captions of the given form and returns that same instance.
            frmUP.lbSetPassHint.Text = Language.GetValue("frmUser", "lblPassHintSet");
            frmUP.btCancel.Text = Language.GetValue("frmUser", "lblCancel");
            frmUP.btSetPassHint.Text = Language.GetValue("frmUser", "lbOK");

            return frmUP;
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null in InitializeComponent, so only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Captions are left empty here, and Load fills only lbUserState and lbUser. btLogout,
        /// btExit and btExit2 carry DialogResult.OK, so under ShowDialog a click closes the dialog
        /// after its handler and goes through FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbPassword = new TextBox();
            this.btLogin = new Button();
            this.btLogout = new Button();
            this.btSetPassword = new Button();
            this.lbUserState = new Label();
            this.lbUser = new Label();
            this.btForgetPass = new Button();
            this.lbEnterPass = new Label();
            this.lbEnterNewPass = new Label();
            this.lbConfirmNewPass = new Label();
            this.tbPasswordNew1 = new TextBox();
            this.tbPasswordNew2 = new TextBox();
            this.tbPasswordHint = new TextBox();
            this.lbPassHint = new Label();
            this.panelAdmin = new Panel();
            this.btExit2 = new Button();
            this.panelUser = new Panel();
            this.btExit = new Button();
            this.panelAdmin.SuspendLayout();
            this.panelUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbPassword
            // 
            this.tbPassword.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tbPassword.Location = new Point(209, 19);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new Size(207, 26);
            this.tbPassword.TabIndex = 0;
            // 
            // btLogin
            // 
            this.btLogin.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btLogin.Location = new Point(422, 18);
            this.btLogin.Name = "btLogin";
            this.btLogin.Size = new Size(159, 27);
            this.btLogin.TabIndex = 1;
            this.btLogin.Text = "";
            this.btLogin.UseVisualStyleBackColor = true;
            this.btLogin.Click += new EventHandler(this.btLogin_Click);
            // 
            // btLogout
            // 
            this.btLogout.DialogResult = DialogResult.OK;
            this.btLogout.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btLogout.Location = new Point(422, 20);
            this.btLogout.Name = "btLogout";
            this.btLogout.Size = new Size(159, 26);
            this.btLogout.TabIndex = 2;
            this.btLogout.Text = "";
            this.btLogout.UseVisualStyleBackColor = true;
            this.btLogout.Click += new EventHandler(this.btLogout_Click);
            // 
            // btSetPassword
            // 
            this.btSetPassword.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btSetPassword.Location = new Point(422, 52);
            this.btSetPassword.Name = "btSetPassword";
            this.btSetPassword.Size = new Size(159, 27);
            this.btSetPassword.TabIndex = 3;
            this.btSetPassword.Text = "";
            this.btSetPassword.UseVisualStyleBackColor = true;
            this.btSetPassword.Click += new EventHandler(this.btSetPassword_Click);
            // 
            // lbUserState
            // 
            this.lbUserState.BackColor = SystemColors.Control;
            this.lbUserState.Dock = DockStyle.Top;
            this.lbUserState.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbUserState.Location = new Point(0, 0);
            this.lbUserState.Name = "lbUserState";
            this.lbUserState.Size = new Size(616, 27);
            this.lbUserState.TabIndex = 4;
            this.lbUserState.Text = "";
            this.lbUserState.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbUser
            // 
            this.lbUser.Dock = DockStyle.Top;
            this.lbUser.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbUser.Location = new Point(0, 27);
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new Size(616, 27);
            this.lbUser.TabIndex = 5;
            this.lbUser.Text = "";
            this.lbUser.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btForgetPass
            // 
            this.btForgetPass.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btForgetPass.Location = new Point(422, 51);
            this.btForgetPass.Name = "btForgetPass";
            this.btForgetPass.Size = new Size(159, 27);
            this.btForgetPass.TabIndex = 6;
            this.btForgetPass.Text = "";
            this.btForgetPass.UseVisualStyleBackColor = true;
            this.btForgetPass.Click += new EventHandler(this.btForgetPass_Click);
            // 
            // lbEnterPass
            // 
            this.lbEnterPass.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbEnterPass.Location = new Point(10, 18);
            this.lbEnterPass.Name = "lbEnterPass";
            this.lbEnterPass.Size = new Size(190, 27);
            this.lbEnterPass.TabIndex = 7;
            this.lbEnterPass.Text = "";
            this.lbEnterPass.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbEnterNewPass
            // 
            this.lbEnterNewPass.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbEnterNewPass.Location = new Point(10, 20);
            this.lbEnterNewPass.Name = "lbEnterNewPass";
            this.lbEnterNewPass.Size = new Size(190, 27);
            this.lbEnterNewPass.TabIndex = 8;
            this.lbEnterNewPass.Text = "";
            this.lbEnterNewPass.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbConfirmNewPass
            // 
            this.lbConfirmNewPass.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbConfirmNewPass.Location = new Point(10, 52);
            this.lbConfirmNewPass.Name = "lbConfirmNewPass";
            this.lbConfirmNewPass.Size = new Size(190, 27);
            this.lbConfirmNewPass.TabIndex = 9;
            this.lbConfirmNewPass.Text = "";
            this.lbConfirmNewPass.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbPasswordNew1
            // 
            this.tbPasswordNew1.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tbPasswordNew1.Location = new Point(209, 20);
            this.tbPasswordNew1.Name = "tbPasswordNew1";
            this.tbPasswordNew1.PasswordChar = '*';
            this.tbPasswordNew1.Size = new Size(207, 26);
            this.tbPasswordNew1.TabIndex = 10;
            // 
            // tbPasswordNew2
            // 
            this.tbPasswordNew2.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tbPasswordNew2.Location = new Point(209, 52);
            this.tbPasswordNew2.Name = "tbPasswordNew2";
            this.tbPasswordNew2.PasswordChar = '*';
            this.tbPasswordNew2.Size = new Size(207, 26);
            this.tbPasswordNew2.TabIndex = 11;
            // 
            // tbPasswordHint
            // 
            this.tbPasswordHint.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tbPasswordHint.Location = new Point(209, 86);
            this.tbPasswordHint.Name = "tbPasswordHint";
            this.tbPasswordHint.Size = new Size(207, 26);
            this.tbPasswordHint.TabIndex = 13;
            // 
            // lbPassHint
            // 
            this.lbPassHint.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbPassHint.Location = new Point(10, 86);
            this.lbPassHint.Name = "lbPassHint";
            this.lbPassHint.Size = new Size(190, 27);
            this.lbPassHint.TabIndex = 12;
            this.lbPassHint.Text = "";
            this.lbPassHint.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panelAdmin
            // 
            this.panelAdmin.Controls.Add(this.btExit2);
            this.panelAdmin.Controls.Add(this.tbPasswordNew1);
            this.panelAdmin.Controls.Add(this.tbPasswordHint);
            this.panelAdmin.Controls.Add(this.lbEnterNewPass);
            this.panelAdmin.Controls.Add(this.lbPassHint);
            this.panelAdmin.Controls.Add(this.lbConfirmNewPass);
            this.panelAdmin.Controls.Add(this.btLogout);
            this.panelAdmin.Controls.Add(this.btSetPassword);
            this.panelAdmin.Controls.Add(this.tbPasswordNew2);
            this.panelAdmin.Dock = DockStyle.Top;
            this.panelAdmin.Location = new Point(0, 186);
            this.panelAdmin.Name = "panelAdmin";
            this.panelAdmin.Size = new Size(616, 135);
            this.panelAdmin.TabIndex = 14;
            // 
            // btExit2
            // 
            this.btExit2.DialogResult = DialogResult.OK;
            this.btExit2.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btExit2.Location = new Point(422, 85);
            this.btExit2.Name = "btExit2";
            this.btExit2.Size = new Size(159, 27);
            this.btExit2.TabIndex = 14;
            this.btExit2.Text = "";
            this.btExit2.UseVisualStyleBackColor = true;
            // 
            // panelUser
            // 
            this.panelUser.Controls.Add(this.btExit);
            this.panelUser.Controls.Add(this.btLogin);
            this.panelUser.Controls.Add(this.tbPassword);
            this.panelUser.Controls.Add(this.lbEnterPass);
            this.panelUser.Controls.Add(this.btForgetPass);
            this.panelUser.Dock = DockStyle.Top;
            this.panelUser.Location = new Point(0, 54);
            this.panelUser.Name = "panelUser";
            this.panelUser.Size = new Size(616, 132);
            this.panelUser.TabIndex = 15;
            // 
            // btExit
            // 
            this.btExit.DialogResult = DialogResult.OK;
            this.btExit.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btExit.Location = new Point(422, 84);
            this.btExit.Name = "btExit";
            this.btExit.Size = new Size(159, 27);
            this.btExit.TabIndex = 8;
            this.btExit.Text = "";
            this.btExit.UseVisualStyleBackColor = true;
            // 
            // frmUser
            // 
            this.AutoScaleDimensions = new SizeF(9F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(616, 186);
            this.Controls.Add(this.panelAdmin);
            this.Controls.Add(this.panelUser);
            this.Controls.Add(this.lbUser);
            this.Controls.Add(this.lbUserState);
            this.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUser";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.FormClosing += new FormClosingEventHandler(this.frmUser_FormClosing);
            this.Load += new EventHandler(this.frmUser_Load);
            this.panelAdmin.ResumeLayout(false);
            this.panelAdmin.PerformLayout();
            this.panelUser.ResumeLayout(false);
            this.panelUser.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
