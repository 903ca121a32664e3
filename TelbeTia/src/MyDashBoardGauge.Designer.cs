namespace TelbeTia
{
    partial class MyDashBoardGauge
    {

        private Solvonex.Instrumentation.Standard.GaugeAngular gaugeAngular1;
        private Solvonex.Instrumentation.Standard.DisplayDouble displayDoubleValue;
        private Solvonex.Instrumentation.Standard.Label labelName;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Solvonex.Classes.ColorSection colorSection1 = new Solvonex.Classes.ColorSection();
            Solvonex.Classes.ColorSection colorSection2 = new Solvonex.Classes.ColorSection();
            Solvonex.Classes.ColorSection colorSection3 = new Solvonex.Classes.ColorSection();
            Solvonex.Classes.PointerGaugeAngular pointerGaugeAngular1 = new Solvonex.Classes.PointerGaugeAngular();
            this.gaugeAngular1 = new Solvonex.Instrumentation.Standard.GaugeAngular();
            this.displayDoubleValue = new Solvonex.Instrumentation.Standard.DisplayDouble();
            this.labelName = new Solvonex.Instrumentation.Standard.Label();
            this.SuspendLayout();
            // 
            // gaugeAngular1
            // 
            this.gaugeAngular1.LoadingBegin();
            this.gaugeAngular1.ColorSectionDrawStyle = Solvonex.Types.AngularColorSectionDrawStyle.Inner;

            colorSection1.Color = System.Drawing.Color.Lime;
            colorSection1.Start = 2D;
            colorSection1.Stop = 45D;
            colorSection2.Color = System.Drawing.Color.Yellow;
            colorSection2.Start = 50D;
            colorSection2.Stop = 75D;
            colorSection3.Start = 75D;
            colorSection3.Stop = 100D;
            this.gaugeAngular1.ColorSections.Add(colorSection1);
            this.gaugeAngular1.ColorSections.Add(colorSection2);
            this.gaugeAngular1.ColorSections.Add(colorSection3);

            this.gaugeAngular1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gaugeAngular1.InnerRadius = 93;
            this.gaugeAngular1.Location = new System.Drawing.Point(3, 45);
            this.gaugeAngular1.Name = "gaugeAngular1";
            this.gaugeAngular1.Pointers.Add(pointerGaugeAngular1);
            this.gaugeAngular1.ScaleRange.AngleSpan = 180D;
            this.gaugeAngular1.ScaleRange.Min = -20D;
            this.gaugeAngular1.ScaleRange.Span = 150D;

            this.gaugeAngular1.Size = new System.Drawing.Size(293, 153);
            this.gaugeAngular1.LoadingEnd();
            // 
            // displayDoubleValue
            // 
            this.displayDoubleValue.LoadingBegin();
            this.displayDoubleValue.BackColor = System.Drawing.Color.White;
            this.displayDoubleValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.displayDoubleValue.ForeColor = System.Drawing.Color.Black;
            this.displayDoubleValue.Location = new System.Drawing.Point(53, 204);
            this.displayDoubleValue.Name = "displayDoubleValue";
            this.displayDoubleValue.Size = new System.Drawing.Size(198, 35);
            this.displayDoubleValue.TextFormatting.UnitsText = "mb";

            this.displayDoubleValue.LoadingEnd();
            // 
            // labelName
            // 
            this.labelName.LoadingBegin();
            this.labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelName.Location = new System.Drawing.Point(3, 3);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(293, 36);
            this.labelName.Text = "Gauge Name";
            this.labelName.LoadingEnd();

            // MyDashBoardGauge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gaugeAngular1);
            this.Controls.Add(this.displayDoubleValue);
            this.Controls.Add(this.labelName);
            this.Name = "MyDashBoardGauge";
            this.Size = new System.Drawing.Size(494, 282);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.MyDashBoardGauge_Layout);
            this.Resize += new System.EventHandler(this.MyDashBoardGauge_Resize);
            this.AutoSizeChanged += MyDashBoardGauge_AutoSizeChanged;
            this.ResumeLayout(false);

        }

        #endregion
    }

    
}
