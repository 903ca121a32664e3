using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TelbeTia
{
    /// <summary>
    /// Settings ▸ Group: lists the project's groups and adds, renames and deletes them. The edits
    /// reach the project, through AddGroup/RenameGroup/RemoveGroup, only on OK, which saves it; a
    /// rename also moves the group's modules.
    /// </summary>
    public class frmGroupEdit : Form
    {
        public Project project;
        public Button btNew, btRename, btDelete, btOK, btCancel;
        readonly ListBox lbGroups = new ListBox { Location = new Point(12, 12), Size = new Size(200, 160) };
        readonly TextBox tbName = new TextBox { Location = new Point(12, 180), Width = 200 };
        readonly List<Action> edits = new List<Action>();

        public frmGroupEdit()
        {
            Controls.Add(lbGroups);
            Controls.Add(tbName);
            btNew = AddButton("New", 12, btNew_Click);
            btRename = AddButton("Rename", 45, btRename_Click);
            btDelete = AddButton("Delete", 78, btDelete_Click);
            btOK = AddButton("OK", 145, btOK_Click);
            btCancel = AddButton("Cancel", 178, (s, e) => DialogResult = DialogResult.Cancel);
            CancelButton = btCancel;
            Text = "Group";
            ClientSize = new Size(320, 215);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            lbGroups.SelectedIndexChanged += (s, e) => { if (lbGroups.SelectedItem != null) tbName.Text = lbGroups.SelectedItem.ToString(); };
            Load += (s, e) => lbGroups.Items.AddRange(project.GetGroup().ToArray());
        }

        Button AddButton(string text, int y, EventHandler click)
        {
            Button b = new Button { Text = text, Location = new Point(222, y), Size = new Size(88, 27) };
            b.Click += click;
            Controls.Add(b);
            return b;
        }

        /// <summary>The typed name, or null when it is empty or already a group.</summary>
        string NewName()
        {
            string name = tbName.Text.Trim();
            return name == "" || lbGroups.Items.Contains(name) ? null : name;
        }

        private void btNew_Click(object sender, EventArgs e)
        {
            string name = NewName();
            if (name == null) return;
            lbGroups.Items.Add(name);
            edits.Add(() => project.AddGroup(name));
        }

        private void btRename_Click(object sender, EventArgs e)
        {
            string name = NewName();
            int i = lbGroups.SelectedIndex;
            if (name == null || i < 0) return;
            string old = lbGroups.Items[i].ToString();
            lbGroups.Items[i] = name;
            edits.Add(() =>
            {
                project.RenameGroup(old, name);
                // The group's modules and iKAN boards move with it.
                foreach (string key in project.GetDeviceMAC())
                    if (project.GetDevice(key, "Group") == old) project.SetDevice(key, "Group", name);
                foreach (string key in project.GetiKANMAC())
                    if (project.GetiKAN(key, "Group") == old) project.SetiKAN(key, "Group", name);
            });
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (lbGroups.SelectedItem == null) return;
            string name = lbGroups.SelectedItem.ToString();
            lbGroups.Items.Remove(name);
            edits.Add(() => project.RemoveGroup(name));
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            foreach (Action edit in edits) edit();
            project.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
