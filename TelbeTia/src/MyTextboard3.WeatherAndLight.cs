using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.IO.Ports;
using System.Security.Cryptography;

namespace TelbeTia
{
    public partial class MyTextboard3 : UserControl
    {
        public double SealevelValue
        {
            set { SetSealevelValue(value); }
            get { return Convert.ToDouble(labSealevelValue.Text); }
        }
        /// <summary>
        /// Can be called from any thread. Off the UI thread, Invoke runs this same method on the UI
        /// thread and blocks the caller until the label is updated.
        /// </summary>
        private void SetSealevelValue(double value)
        {
            if (labSealevelValue.InvokeRequired == true)
            {
                labSealevelValue.Invoke(new Action<double>(SetSealevelValue), new object[] { value });
            }
            else
                labSealevelValue.Text = value.ToString();
       
        }


        /// <summary>
        /// Sets the label directly without marshalling, so it must be called on the UI thread.
        /// </summary>
        public string SealevelUnit
        {
            set { labSealevelUnit.Text = value; }
            get { return labSealevelUnit.Text; }
        }
        /// <summary>
        /// Setting hides and disables the panel together. Reading reports only Enabled, which stays
        /// in step with Visible as long as the panel is changed only through this setter.
        /// </summary>
        public bool SealevelVisible
        {
            set 
            { 
                panel_Sealevel.Enabled = value;
                panel_Sealevel.Visible = value;
            }
            get { return panel_Sealevel.Enabled; }
        }
        /// <summary>
        /// Write-only. It recolours the value text directly without marshalling, so it must be
        /// called on the UI thread.
        /// </summary>
        public Color SealevelAlarm { set { labSealevelValue.ForeColor = value; } }

        public string PreIntName
        {
            set { SetPreIntName (value); }
            get { return labPreIntName.Text; }
        }
        /// <summary>
        /// Follows the same marshal-then-reenter pattern as SetSealevelValue: the invoked call
        /// finds InvokeRequired false and writes the text.
        /// </summary>
        private void SetPreIntName(string value)
        {
            if (labPreIntName.InvokeRequired == true)
            {
                labPreIntName.Invoke(new Action<string>(SetPreIntName), new object[] { value });
            }
            else
                labPreIntName.Text = value;

        }
        /// <summary>
        /// The setter shows one decimal, so reading returns the rounded value: setting 3.14
        /// displays "3.1", and the getter returns 3.1.
        /// </summary>
        public double PreIntValue
        {
            set { SetPreIntValue(value); }
            get { return Convert.ToDouble(labPreIntValue.Text); }
        }
        private void SetPreIntValue(double value)
        {
            if (labPreIntValue.InvokeRequired == true)
            {
                labPreIntValue.Invoke(new Action<double>(SetPreIntValue), new object[] { value });
            }
            else
                labPreIntValue.Text = value.ToString("f1");

        }
        public string PreIntUnit
        {
            set { labPreIntUnit.Text = value; }
            get { return labPreIntUnit.Text; }
        }
        public bool PreIntVisible
        {
            set 
            { 
                panel_PreInt.Enabled = value;
                panel_PreInt.Visible = value;
            }
            get { return panel_PreInt.Enabled; }
        }
        public Color PreIntAlarm { set { labPreIntValue.ForeColor = value; } }

        public string AccumPreciName
        {
            set { SetAccumPreciName(value ); }
            get { return labAccumPreciName.Text; }
        }
        private void SetAccumPreciName(string value)
        {
            if (labAccumPreciName.InvokeRequired == true)
            {
                labAccumPreciName.Invoke(new Action<string>(SetAccumPreciName), new object[] { value });
            }
            else
                labAccumPreciName.Text = value;

        }
        public double AccumPreciValue
        {
            set { SetAccumPreciValue(value); }
            get { return Convert.ToDouble(labAccumPreciValue.Text); }
        }
        private void SetAccumPreciValue(double value)
        {
            if (labAccumPreciValue.InvokeRequired == true)
            {
                labAccumPreciValue.Invoke(new Action<double>(SetAccumPreciValue), new object[] { value });
            }
            else
                labAccumPreciValue.Text = value.ToString();

        }
        public string AccumPreciUnit
        {
            set { labAccumPreciUnit.Text = value; }
            get { return labAccumPreciUnit.Text; }
        }
        public bool AccumPreciVisible
        {
            set 
            { 
                panel_AccumPreci.Enabled = value;
                panel_AccumPreci.Visible = value;
            }
            get { return panel_AccumPreci.Enabled; }
        }
        public Color AccumPreciAlarm { set { labAccumPreciValue.ForeColor = value; } }

        public string IlluminanceName
        {
            set { SetIlluminanceName(value); }
            get { return labIlluminanceName.Text; }
        }
        private void SetIlluminanceName(string value)
        {
            if (labIlluminanceName.InvokeRequired == true)
            {
                labIlluminanceName.Invoke(new Action<string>(SetIlluminanceName), new object[] { value });
            }
            else
                labIlluminanceName.Text = value;

        }
        public double IlluminanceValue
        {
            set { SetIlluminanceValue(value); }
            get { return Convert.ToDouble(labIlluminanceValue.Text); }
        }
        /// <summary>
        /// Same pattern as the other value setters. Invoke is synchronous, so a worker thread
        /// calling this waits for the UI thread.
        /// </summary>
        private void SetIlluminanceValue(double value)
        {
            if (labIlluminanceValue.InvokeRequired == true)
            {
                labIlluminanceValue.Invoke(new Action<double>(SetIlluminanceValue), new object[] { value });
            }
            else
                labIlluminanceValue.Text = value.ToString();

        }
        public string IlluminanceUnit
        {
            set { labIlluminanceUnit.Text = value; }
            get { return labIlluminanceUnit.Text; }
        }
        public bool IlluminanceVisible
        {
            set 
            { 
                panel_Illuminance.Enabled = value;
                panel_Illuminance.Visible = value;
            }
            get { return panel_Illuminance.Enabled; }
        }
        public Color IlluminanceAlarm { set { labIlluminanceValue.ForeColor = value; } }


        /// <summary>
        /// Only stores and returns the backing field; nothing here reads it.
        /// </summary>
        public int MyTextBoard_Height_old { set { _MyTextBoard_Height_old = value; } get { return _MyTextBoard_Height_old; } }

        /// <summary>
        /// Pins the control to 580 pixels wide each time the status label raises Layout, overriding
        /// any width set by the parent or designer.
        /// </summary>
        private void labStatus_Layout(object sender, LayoutEventArgs e)
        {
            this.Width = 580;
        }

        private void btMore_Click(object sender, EventArgs e)
        {
            // XOR with true flips the flag, so each click alternates between the expanded and
            // collapsed layouts.
            Panel3Visible ^= true;
            if (Panel3Visible == true)
            {
                // Heights are summed from the stacked panels. For example, top 30, panel1 100,
                // panel2 100 and panel3 80 give 310 when expanded and 230 when collapsed.
                this.Height = panelTop.Height + panel1.Height + panel2.Height + panel3.Height ;
                // The parent container is resized to the same total, so this handler requires the
                // control to be hosted in a parent.
                this.Parent.Height = panelTop.Height + panel1.Height + panel2.Height + panel3.Height;
            }
            else
            {

                this.Height = panelTop.Height + panel1.Height + panel2.Height ;
                this.Parent.Height = panelTop.Height + panel1.Height + panel2.Height;

            }
        }

        /// <summary>
        /// Disposes the designer components container only on an explicit Dispose call (disposing
        /// true), and always lets the base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
