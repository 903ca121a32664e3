/*
 * Finds the program's folder and builds three small modal prompts in code. The folder is worked
 * out on the first read of Path and then cached in a static field. Each prompt builds a fixed-size
 * centred form with a label, an input control and Ok/Cancel buttons, and shows it modally. It
 * returns the entered value on Ok and a fallback otherwise, and disposes the form on every exit.
 */
using System;

namespace App
{
    /// <summary>
    /// All members are static, so callers use the class without creating an instance.
    /// </summary>
    class app
    {
        /// <summary>
        /// Cached folder path ending in a backslash; the empty string marks it as not yet computed.
        /// </summary>
        private static string spath = "";
        /// <summary>
        /// The first read calls InitPath and later reads return the cached value, so the folder is
        /// resolved once unless InitPath is called again.
        /// </summary>
        public static string Path { get { if (spath == "") InitPath(); return spath; } }

        public static void InitPath()
        {

            // CodeBase is a file:/// URI on Windows and Mono alike; its LocalPath is the file's own
            // path. Adding a separator gives C:\Tools\ (or /opt/tools/ under Mono), so callers can
            // append a file name directly.
            string path = System.IO.Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
            spath = path + System.IO.Path.DirectorySeparatorChar;
        }

        


        /// <summary>
        /// An empty result comes both from Cancel and from Ok with an empty box.
        /// </summary>
        public static string InputBox(string Caption, string Hint, string Default)
        {
            
                
                System.Windows.Forms.Form Form = new System.Windows.Forms.Form();
                Form.MinimizeBox = false;
                Form.MaximizeBox = false;
                Form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                Form.Width = 220;
                Form.Height = 150;
                Form.Text = Caption;

                System.Windows.Forms.Label Label = new System.Windows.Forms.Label();
                Label.Text = Hint;
                Label.Left = 10;
                Label.Top = 20;
                Label.Parent = Form;
                Label.AutoSize = true;

                System.Windows.Forms.TextBox TextBox = new System.Windows.Forms.TextBox();
                TextBox.Left = 30;
                TextBox.Top = 45;
                TextBox.Width = 160;
                TextBox.Parent = Form;
                TextBox.Text = Default;
            // Selecting the default lets the first keystroke replace it.
            TextBox.SelectAll();

                System.Windows.Forms.Button Ok = new System.Windows.Forms.Button();
                Ok.Left = 30;
                Ok.Top = 80;
                Ok.Parent = Form;
                Ok.Text = "Ok";
                // Making Ok the accept button lets Enter confirm the prompt.
                Form.AcceptButton = Ok;
                // A button with a DialogResult closes the modal form and makes ShowDialog return
                // that value, so no click handler is needed.
                Ok.DialogResult = System.Windows.Forms.DialogResult.OK;

                System.Windows.Forms.Button Cancel = new System.Windows.Forms.Button();
                Cancel.Left = 120;
                Cancel.Top = 80;
                Cancel.Parent = Form;
                Cancel.Text = "Cancel";
                Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;

                try
                {
                    // The return value is read before the finally block disposes the form, so the
                    // text is still available.
                    if (Form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        return TextBox.Text;
                    else
                        return "";
                }
                finally
                {
                    // ShowDialog does not dispose the form when it closes, so this releases the
                    // window and its child controls on every path.
                    Form.Dispose();
                }

        }

        /// <summary>
        /// Closing the window or pressing Cancel returns Default unchanged.
        /// </summary>
        public static System.DateTime InputTimeBox(string Caption, string Hint, System.DateTime Default)
        {

            
                System.Windows.Forms.Form Form = new System.Windows.Forms.Form();
                Form.MinimizeBox = false;
                Form.MaximizeBox = false;
                Form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                Form.Width = 220;
                Form.Height = 150;
                Form.Text = Caption;

                System.Windows.Forms.Label Label = new System.Windows.Forms.Label();
                Label.Text = Hint;
                Label.Left = 10;
                Label.Top = 20;
                Label.Parent = Form;
                Label.AutoSize = true;

                System.Windows.Forms.DateTimePicker TextBox = new System.Windows.Forms.DateTimePicker();
                TextBox.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                TextBox.Left = 30;
                TextBox.Top = 45;
                TextBox.Width = 160;
                TextBox.Height = 22;
                TextBox.Parent = Form;
                // Up-down arrows replace the drop-down calendar, so each date and time field can
                // be stepped.
                TextBox.ShowUpDown = true;
                TextBox.CustomFormat = "dd MMM yyyy   HH:mm:ss";
                // Default must lie within the picker's MinDate to MaxDate range, or this
                // assignment throws before the form is shown.
                TextBox.Value = Default;

                System.Windows.Forms.Button Ok = new System.Windows.Forms.Button();
                Ok.Left = 30;
                Ok.Top = 80;
                Ok.Parent = Form;
                Ok.Text = "Ok";
                Form.AcceptButton = Ok;
                Ok.DialogResult = System.Windows.Forms.DialogResult.OK;

                System.Windows.Forms.Button Cancel = new System.Windows.Forms.Button();
                Cancel.Left = 120;
                Cancel.Top = 80;
                Cancel.Parent = Form;
                Cancel.Text = "Cancel";
                Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;

                try
                {
                    if (Form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        return TextBox.Value;
                    else
                        return Default;
                }
                finally
                {
                    Form.Dispose();
                }

        }

        /// <summary>
        /// Same flow as InputTimeBox, but the picker shows only the date.
        /// </summary>
        public static System.DateTime InputDateTimeBox(string Caption, string Hint, System.DateTime Default)
        {


            System.Windows.Forms.Form Form = new System.Windows.Forms.Form();
            Form.MinimizeBox = false;
            Form.MaximizeBox = false;
            Form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Form.Width = 220;
            Form.Height = 150;
            Form.Text = Caption;

            System.Windows.Forms.Label Label = new System.Windows.Forms.Label();
            Label.Text = Hint;
            Label.Left = 10;
            Label.Top = 20;
            Label.Parent = Form;
            Label.AutoSize = true;

            System.Windows.Forms.DateTimePicker TextBox = new System.Windows.Forms.DateTimePicker();
            TextBox.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            TextBox.Left = 30;
            TextBox.Top = 45;
            TextBox.Width = 160;
            TextBox.Height = 22;
            TextBox.Parent = Form;
            TextBox.ShowUpDown = true;
            // Only day, month and year are shown, yet the time part of Default stays in Value and
            // is returned with the chosen date.
            TextBox.CustomFormat = "dd MMM yyyy";
            TextBox.Value = Default;

            System.Windows.Forms.Button Ok = new System.Windows.Forms.Button();
            Ok.Left = 30;
            Ok.Top = 80;
            Ok.Parent = Form;
            Ok.Text = "Ok";
            Form.AcceptButton = Ok;
            Ok.DialogResult = System.Windows.Forms.DialogResult.OK;

            System.Windows.Forms.Button Cancel = new System.Windows.Forms.Button();
            Cancel.Left = 120;
            Cancel.Top = 80;
            Cancel.Parent = Form;
            Cancel.Text = "Cancel";
            Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            try
            {
                if (Form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    return TextBox.Value;
                else
                    return Default;
            }
            finally
            {
                Form.Dispose();
            }

        }

    }
}
