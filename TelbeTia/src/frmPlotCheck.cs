/*
 * Shows each series in PlotMembers as a checkbox labelled with its translated name and keeps four
 * or fewer boxes ticked through the ItemCheck handler. On OK it writes a Y or N plot flag for each
 * series into the project and saves it. The caller must set PlotMembers, sLngPath and project
 * before the form loads, because both the Load and OK handlers read them. Items are matched back
 * to series only by their translated text, so the list order and the PlotMembers order need not
 * agree.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelbeTia
{
    public class frmPlotCheck : Form
    {
        public string sLngPath = "";
        private CheckedListBox checkedListBox_plot_new;
        private IContainer components = null;
        /// <summary>
        /// Row 0 holds each series' code and row 1 its flag; only columns flagged "Y" or "N" become
        /// list items, in column order.
        /// </summary>
        public string[,] PlotMembers;
        public Project project;
        /// <summary>
        /// Upper bound on ticked items, enforced in chbPlotsCheck_ItemCheck.
        /// </summary>
        private int plot_countMax = 4;
        private int nowindex = 0;
        private CheckedListBox chbPlotsCheck;
        public Button btOK;
        public Button btCancel;

        public frmPlotCheck()
        {
            // Starts as a separate list box, so the first refusal in the ItemCheck handler does
            // not return early; every later event replaces it with chbPlotsCheck.
            this.checkedListBox_plot_new = new CheckedListBox();
            this.InitializeComponent();

        }

        private void frmPlotCheck_Load(object sender, EventArgs e)
        {
            String role_code;
            int check_item_count;

            check_item_count = 0;
            chbPlotsCheck.Items.Clear();

            // check_item_count is the index of the item just added, since skipped columns add
            // nothing. SetItemChecked raises ItemCheck, so the four-item cap already applies here:
            // with five "Y" columns, the fifth is added unchecked.
            for (int i = 0; i < PlotMembers.GetLength(1); i++)
            {
                if (PlotMembers[1, i] == "Y")
                {
                    role_code = PlotMembers[0, i];
                    chbPlotsCheck.Items.Add(Language.GetValue(sLngPath, role_code));
                    chbPlotsCheck.SetItemChecked(check_item_count, true);
                    check_item_count++;
                }else if (PlotMembers[1, i] == "N")
                {
                    role_code = PlotMembers[0, i];
                    chbPlotsCheck.Items.Add(Language.GetValue(sLngPath, role_code));
                    chbPlotsCheck.SetItemChecked(check_item_count, false);
                    check_item_count++;
                }
            }
            // Ensures at least one series is ticked; this indexes item 0, so it expects the list
            // to hold at least one item.
            if (chbPlotsCheck.CheckedItems.Count == 0)
                chbPlotsCheck.SetItemChecked(0, true);
        }

        private void chbPlotsCheck_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // GetItemChecked still reports states from before this change, so the count excludes
            // the box being ticked; with four already ticked, a fifth tick sees 4 and is refused.
            int countChkedItems = 0;

            for (int i = 0; i < chbPlotsCheck.Items.Count; i++)
            {
                if (chbPlotsCheck.GetItemChecked(i))
                    countChkedItems++;
            }

            //if maximum checked items exeeds
            if (countChkedItems >= plot_countMax)
            {
                //and checkbox is uncheck now
                if (e.CurrentValue == CheckState.Unchecked)
                {
                    //refuse to set cheked
                    e.NewValue = CheckState.Unchecked;
                    if (checkedListBox_plot_new == chbPlotsCheck)
                        return;
                }
            }
            // Reached for every change, including one just refused above while the field still
            // holds the list box made in the constructor.
            nowindex = e.Index;
            checkedListBox_plot_new = chbPlotsCheck;
            if (e.CurrentValue == CheckState.Unchecked)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    // checked로 변경됨.
                }
            }

            if (e.CurrentValue == CheckState.Checked)
            {
                if (e.NewValue == CheckState.Unchecked)
                {
                    // 체크 해제.
                }
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            string IsChecked = "N";
            string val = "";

            // Only the listed columns, flagged Y or N, are written back; a series flagged neither
            // keeps its flag.
            for (int i = 0; i < PlotMembers.GetLength(1); i++)
            {
                if (PlotMembers[1, i] != "Y" && PlotMembers[1, i] != "N")
                    continue;
                IsChecked = "N";
                val = Language.GetValue(sLngPath, PlotMembers[0, i]);
                for (int j = 0; j < chbPlotsCheck.Items.Count; j++)
                {
                    if (val == chbPlotsCheck.Items[j].ToString())
                        IsChecked = "N";
                }
                for (int k = 0; k < chbPlotsCheck.CheckedItems.Count; k++)
                {
                    if (val == chbPlotsCheck.CheckedItems[k].ToString())
                        IsChecked = "Y";
                }

                // Only these translated texts are written, and any other text leaves the project's
                // flag unchanged. The key passed to SetPlot is fixed per label and need not match
                // it, e.g. "Wind Direction" sets "DL-iSound100L_Status".
                switch (val)
                {
                    case "Battery Temperature": project.SetPlot("DL-181Temp", IsChecked); break;
                    case "DL-181Temp InAir": project.SetPlot("DL-181InAir", IsChecked); break;
                    case "Release Position": project.SetPlot("DL-181WIND_WD", IsChecked); break;
                    case "Wind Direction": project.SetPlot("DL-iSound100L_Status", IsChecked); break;
                    case "Record Memory": project.SetPlot("DL-iSound130_Status", IsChecked); break;
                    case "LAeq(db)": project.SetPlot("DL-iSound130_Laeq", IsChecked); break;

                    case "PM2.5": project.SetPlot("PM2.5", IsChecked); break;
                    case "PM10": project.SetPlot("PM10", IsChecked); break;
                    case "CH20": project.SetPlot("CH20", IsChecked); break;
                    case "CoPPM": project.SetPlot("CoPPM", IsChecked); break;
                    case "CO2PPM": project.SetPlot("CO2PPM", IsChecked); break;

                    case "INA-CO2PPM": project.SetPlot("INA-CO2PPM", IsChecked); break;
                    case "INA-TVOC": project.SetPlot("INA-TVOC", IsChecked); break;
                    case "INA-HCHO_PPM": project.SetPlot("INA-HCHO_PPM", IsChecked); break;
                    case "INA-Alcohol_PPM": project.SetPlot("INA-Alcohol_PPM", IsChecked); break;
                    case "INA-MIC10_PPM": project.SetPlot("INA-MIC10_PPM", IsChecked); break;

                    case "INA-MIC100_PPB": project.SetPlot("INA-MIC100_PPB", IsChecked); break;
                    case "INA-NH3_PPB": project.SetPlot("INA-NH3_PPB", IsChecked); break;
                    case "INA-HCl_PPB": project.SetPlot("INA-HCl_PPB", IsChecked); break;
                    case "INA-IEHC_PPB": project.SetPlot("INA-IEHC_PPB", IsChecked); break;

                    case "INA-PM1p0": project.SetPlot("INA-PM1p0", IsChecked); break;
                    case "INA-PM2p5": project.SetPlot("INA-PM2p5", IsChecked); break;
                    case "INA-PM10": project.SetPlot("INA-PM10", IsChecked); break;
                }

                // Runs once per column, right after that column's SetPlot.
                project.Save();
            }
        }
        
        /// <summary>
        /// Disposes the designer container only when called through Dispose(), not from the
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// CheckOnClick makes a single click toggle a box. OK and Cancel set DialogResult, so
        /// either one closes a modally shown dialog after its Click handler runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.chbPlotsCheck = new System.Windows.Forms.CheckedListBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chbPlotsCheck
            // 
            this.chbPlotsCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chbPlotsCheck.CheckOnClick = true;
            this.chbPlotsCheck.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.chbPlotsCheck.FormattingEnabled = true;
            this.chbPlotsCheck.Location = new System.Drawing.Point(13, 13);
            this.chbPlotsCheck.Margin = new System.Windows.Forms.Padding(4);
            this.chbPlotsCheck.Name = "chbPlotsCheck";
            this.chbPlotsCheck.Size = new System.Drawing.Size(216, 398);
            this.chbPlotsCheck.TabIndex = 0;
            this.chbPlotsCheck.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chbPlotsCheck_ItemCheck);
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btOK.Location = new System.Drawing.Point(71, 419);
            this.btOK.Margin = new System.Windows.Forms.Padding(4);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 30);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "확인";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btCancel.Location = new System.Drawing.Point(154, 419);
            this.btCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 30);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "취소";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // frmPlotCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(242, 459);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.chbPlotsCheck);
            this.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPlotCheck";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmPlotCheck_Load);
            this.ResumeLayout(false);

        }
    }
}
