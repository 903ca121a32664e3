using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelbeTia
{
    /// <summary>
    /// Settings ▸ MySQL: server, port, user, password and database of the MySQL logging, kept in
    /// the project under the keys frmReadLog reads, with a link test through DatabaseMySQL.
    /// </summary>
    public class frmMySQL : Form
    {
        public Project project;
        public Button btCancel, btMySQLSet, btLinkTest;
        static readonly string[] keys = { "MySQLServer", "MySQLPort", "MySQLUser", "MySQLPass", "MySQLDBName" };
        readonly TextBox[] tb = new TextBox[5];

        public frmMySQL()
        {
            string[] names = { "Server", "Port", "User", "Password", "Database" };
            for (int i = 0; i < keys.Length; i++)
            {
                Controls.Add(new Label { Text = names[i], Location = new Point(12, 15 + 30 * i), AutoSize = true });
                tb[i] = new TextBox { Location = new Point(100, 12 + 30 * i), Width = 210, UseSystemPasswordChar = i == 3 };
                Controls.Add(tb[i]);
            }
            btLinkTest = AddButton("Link test", 12, btLinkTest_Click);
            btMySQLSet = AddButton("OK", 130, btMySQLSet_Click);
            btCancel = AddButton("Cancel", 222, (s, e) => Close());
            CancelButton = btCancel;
            Text = "MySQL";
            ClientSize = new Size(322, 205);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += (s, e) => { for (int i = 0; i < keys.Length; i++) tb[i].Text = project.GetSystem(keys[i]); };
        }

        Button AddButton(string text, int x, EventHandler click)
        {
            Button b = new Button { Text = text, Location = new Point(x, 165), Size = new Size(88, 27) };
            b.Click += click;
            Controls.Add(b);
            return b;
        }

        private void btMySQLSet_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < keys.Length; i++) project.SetSystem(keys[i], tb[i].Text);
            project.Save();
            DialogResult = DialogResult.OK;
        }

        private void btLinkTest_Click(object sender, EventArgs e)
        {
            // ConnectTest reports a failed link itself.
            if (new DatabaseMySQL(tb[0].Text, tb[2].Text, tb[3].Text, tb[4].Text, tb[1].Text).ConnectTest())
                MessageBox.Show(btLinkTest.Text + ": OK", Text);
        }
    }
}
