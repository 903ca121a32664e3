using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace TelbeTia
{
    /// <summary>
    /// A drop-down list whose items carry a check box: choosing an item toggles its check.
    /// </summary>
    public class UCheckComboBox : ComboBox
    {
        readonly List<bool> check = new List<bool>();

        public UCheckComboBox(IContainer container)
        {
            if (container != null) container.Add(this);
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public void AddItems(string text)
        {
            Items.Add(text);
            check.Add(false);
        }

        public int SelectedItemsCount()
        {
            return check.FindAll(c => c).Count;
        }

        protected override void OnSelectionChangeCommitted(System.EventArgs e)
        {
            // The check flips before the handlers run, so they count it.
            if (SelectedIndex >= 0) check[SelectedIndex] = !check[SelectedIndex];
            base.OnSelectionChangeCommitted(e);
            Invalidate();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(e.Bounds.X + 1, e.Bounds.Y + 1),
                    check[e.Index] ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
                TextRenderer.DrawText(e.Graphics, Items[e.Index].ToString(), e.Font,
                    new Point(e.Bounds.X + 16, e.Bounds.Y), e.ForeColor);
            }
            e.DrawFocusRectangle();
        }
    }
}
