/*
 * Sets up the main report window and handles its folder, document, load and chart-hover events. On
 * load it maximises the window, disables several controls and selects the first series name. It
 * then runs the CryptoLicense checks, which enable or disable the eight feature controls, and may
 * close or exit the application. The folder box filled by the browse handler is later read by the
 * open handler. That handler opens an EditorForm with one dock panel hidden, chosen by the file
 * extension. Hovering a chart point shows a rounded value hint and copies it into two hint fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

using LogicNP.CryptoLicensing;

using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;

namespace Reports
{
    public partial class MainForm : RibbonForm
    {

        private void OnFolderPathClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a wide-style folder picker that starts at the folder box's current text and writes
        /// the chosen folder back into that box.
        /// </summary>
        private void BrowseFolderClick(object sender, EventArgs e)
        {
            XtraFolderBrowserDialog folderBrowserDialog1 = new XtraFolderBrowserDialog();

            folderBrowserDialog1.SelectedPath = this.FolderPathEdit.Text;
            folderBrowserDialog1.DialogStyle = DevExpress.Utils.CommonDialogs.FolderBrowserDialogStyle.Wide;

            // The chosen path goes into the folder box when the user presses OK.
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK) this.FolderPathEdit.Text = folderBrowserDialog1.SelectedPath;
            // Cancel or closing the dialog leaves the folder box unchanged; the dialog is disposed
            // either way.
            folderBrowserDialog1.Dispose();
        }

        /// <summary>
        /// Opens the file named by the folder and file boxes in a new EditorForm, using one of its
        /// two editors and hiding the other editor's dock panel.
        /// </summary>
        private void OpenDocumentClick(object sender, EventArgs e)
        {
            // An empty folder box, or a folder and file name that name no file, stops here with a
            // message; any other text goes on, and a file name ending in neither .pdf nor .txt (in
            // any case) opens nothing and shows no message.
            if (this.FolderPathEdit.Text.Length == 0)
            {
                MessageBox.Show("Please input destination folder.", "Export Document", MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
            else if (!File.Exists(Path.Combine(this.FolderPathEdit.Text, this.FileNameEdit.Text)))
            {
                MessageBox.Show("The file " + this.FileNameEdit.Text + " was not found in " + this.FolderPathEdit.Text + ".", "Export Document", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                if (this.FileNameEdit.Text.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
                {

                    var frm = new EditorForm(this.FolderPathEdit.Text, this.FileNameEdit.Text);

                    // Sets the process-wide current directory to the folder, so relative paths
                    // resolved anywhere in the application afterwards start from it.
                    Directory.SetCurrentDirectory(this.FolderPathEdit.Text);

                    // The form is shown before TopMost is set and the first dock panel is hidden,
                    // leaving the second editor to hold the document.
                    frm.Show();
                    frm.TopMost = true;
                    frm.FirstDockPanel.Visibility = DockVisibility.Hidden;

                    // Loads the file's bytes as plain text into the second editor, building the
                    // path by joining folder and name with a backslash rather than Path.Combine.
                    frm.SecondEditor.LoadFile(this.FolderPathEdit.Text + "\\" + this.FileNameEdit.Text, RichTextBoxStreamType.PlainText);

                    frm.SecondEditor.Focus();

                }
                else
                {
                    if (this.FileNameEdit.Text.EndsWith(".txt", StringComparison.OrdinalIgnoreCase))
                    {

                        var frm = new EditorForm(this.FolderPathEdit.Text, this.FileNameEdit.Text);

                        Directory.SetCurrentDirectory(this.FolderPathEdit.Text);

                        frm.Show();
                        frm.TopMost = true;
                        // Mirrors the .pdf branch: the second dock panel is hidden and the first
                        // editor receives the text.
                        frm.SecondDockPanel.Visibility = DockVisibility.Hidden;

                        frm.FirstEditor.LoadFile(this.FolderPathEdit.Text + "\\" + this.FileNameEdit.Text, RichTextBoxStreamType.PlainText);

                        frm.FirstEditor.Focus();

                    }
                }
            }
        }




      

        /// <summary>
        /// Runs when the form loads: it sets the window and control defaults first, then decides
        /// from the licence which feature controls stay usable.
        /// </summary>
        private void HandleFormLoad(object sender, EventArgs e)
        {

            WindowState = FormWindowState.Maximized;

            TableDock.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;



            this.InfoScrollBar.Enabled = false;

            this.NormaliseCheck.Enabled = false;
    

            this.ReportButton.Enabled = false;
            this.CancelButton.Enabled = false;

            // Selects the first entry of the series name list when the form starts.
            this.SeriesNameCombo.SelectedIndex = 0;

            // LoadCount is raised by one on every load; no other use of it appears in this file.
            LoadCount++;

            // A new licence object is created on every load; its validation key and registry
            // storage mode are set before Load, which reads the stored licence.
            license = new CryptoLicense();
            license.ValidationKey = "sjt3dhqCGib4rY1w5i752YNa3s9I8StaGzjJoK2WnTp2QEw2m9DM35S8RvadRRHe";


            license.StorageMode = LicenseStorageMode.ToRegistry;

            #region License Setup

            // When no stored licence loads, the activation form is shown modally with the local
            // machine code in its log box, the email fields hidden and the licence code controls
            // disabled.
            if (!license.Load())
            {

                // UserName holds the local machine code here and is set again further down.
                UserName = (license.GetLocalMachineCodeAsString());
                LicenseActivationForm machineCode = new LicenseActivationForm(license);


                machineCode.EmailLabel.Visible = false;
                machineCode.EmailEdit.Visible = false;

                machineCode.LogBox.Text = UserName;

                machineCode.KeySuffixEdit.BackColor = System.Drawing.Color.Yellow;
                machineCode.KeyPrefixEdit.BackColor = System.Drawing.Color.Yellow;

                machineCode.TitleLabel.Text = "Please register your license to use this product.";

                machineCode.ActivateButton.Enabled = false;
                machineCode.LicenseCodeLabel.Enabled = false;
                machineCode.LicenseCodeBox.Enabled = false;
                machineCode.LicenseCodeBox.BackColor = Control.DefaultBackColor;

                // After the activation dialog closes, execution carries on to the evaluation check
                // whatever the user did.
                machineCode.ShowDialog();
            }



            bool res;

            // See if the license is an evaluation license and provide evaluation status if it is.


            if (license.ShowEvaluationInfoDialog("License Status", "This product is currently licensed for evaluation only.") == false)
            {



                // Reached when the evaluation dialog returns false: a licence with a usage-day
                // limit is reported as no longer available, any other as not properly licensed.
                // Close is requested from within Load, without the exit question, and the code
                // after this branch still runs.
                this.FormClosing -= ConfirmClosing;
                if (license.HasMaxUsageDays)
                {

                    DialogResult result = MessageBox.Show(this, "This product is no longer available.", "License Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // This branch shows its message and calls Close; the other branch does the
                    // same with a warning icon.
                    this.Close();
                }
                else
                {
                    MessageBox.Show(this, "This product is not properly licensed. Please contact support.", "License Status", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Close();
                }
            }
            else
            {

                // Get the machine code of the computer associated with the license.
                CompanyName = license.MachineCodeAsString;
                // CompanyName now holds the machine code stored in the licence and UserName the
                // code of this computer; the two strings are compared to bind the licence to one
                // machine.
                UserName = license.GetLocalMachineCodeAsString();

                // Make sure the license is being used on the proper machine
                if (CompanyName != UserName)
                {
                    MessageBox.Show("This product is not licensed for use on this computer.  The application will close.", "License Status", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Removes the stored licence; the result in res is not read afterwards. After
                    // Application.Exit the method still continues through the status checks.
                    res = license.Remove();
                    this.FormClosing -= ConfirmClosing;
                    Application.Exit();
                }

                LicenseStatus CurrentStatus = license.Status;

                // ProductName holds the status enum's name as text, so later checks compare names
                // such as "LicenseExpired".
                ProductName = CurrentStatus.ToString();

                // Check to see if license has rolled back system clock.
                if (license.DetectDateRollback == true)
                {
                    // With rollback detection on, these three status names give a warning and
                    // disable all eight feature controls.
                    if ((ProductName == "InvalidStartDate") || (ProductName == "LicenseExpired") || (ProductName == "TimebombExpired"))
                    {
                        MessageBox.Show("Your license may have expired. \n\nPlease check your computer date and try again.", "License Status", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        this.InfoScroll.Enabled = false;
                        this.RefreshButton.Enabled = false;
                        this.OptionsApplyButton.Enabled = false;
                        this.ChartExportButton.Enabled = false;
                        this.TableExportButton.Enabled = false;
                        this.OptionsSaveButton.Enabled = false;
                        this.SettingsGroup.Enabled = false;
                        this.ExportButton.Enabled = false;
                    }
                }

                // See if this machine has an evaluation license.
                if (license.IsEvaluationLicense() == true)
                {
                    // An evaluation licence enables most features but keeps table export and
                    // options save disabled.
                    this.InfoScroll.Enabled = true;
                    this.RefreshButton.Enabled = true;
                    this.OptionsApplyButton.Enabled = true;
                    this.ChartExportButton.Enabled = true;
                    this.TableExportButton.Enabled = false;
                    this.OptionsSaveButton.Enabled = false;
                    this.SettingsGroup.Enabled = true;
                    this.ExportButton.Enabled = true;

                    DialogResult result = MessageBox.Show("This product is currently licensed for evaluation only.", "License Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (ProductName == StringTable.ReadString(4465))
                {
                    // A status name equal to the string at entry 4465 gets the same control
                    // settings as an evaluation licence, without the evaluation message.
                    this.InfoScroll.Enabled = true;
                    this.RefreshButton.Enabled = true;
                    this.OptionsApplyButton.Enabled = true;
                    this.ChartExportButton.Enabled = true;
                    this.OptionsSaveButton.Enabled = false;
                    this.TableExportButton.Enabled = false;
                    this.ExportButton.Enabled = true;
                    this.SettingsGroup.Enabled = true;

                }
                else
                {
                    // Every other status disables all eight feature controls.
                    this.InfoScroll.Enabled = false;
                    this.RefreshButton.Enabled = false;
                    this.OptionsApplyButton.Enabled = false;
                    this.ChartExportButton.Enabled = false;
                    this.OptionsSaveButton.Enabled = false;
                    this.TableExportButton.Enabled = false;
                    this.ExportButton.Enabled = false;
                    this.SettingsGroup.Enabled = false;

                    // With rollback detection on, an expired status also shows the earlier
                    // message, so two warnings appear unless the name matches entry 4465.
                    if ((ProductName == "InvalidStartDate") || (ProductName == "LicenseExpired") || (ProductName == "TimebombExpired"))
                    {
                        DialogResult result = MessageBox.Show("Your license has expired or is invalid. \n\nPlease check your computer date and try again.", "License Status", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        DialogResult result = MessageBox.Show("This product is not properly licensed.  \n\nPlease contact support.", "License Status", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
            #endregion


        }

        /// <summary>
        /// Handles chart hot-tracking by building a hint from the hovered series point.
        /// </summary>
        private void ShowChartHint(object sender, DevExpress.XtraCharts.HotTrackEventArgs e)
        {
            DevExpress.XtraCharts.SeriesPoint point = e.AdditionalObject as DevExpress.XtraCharts.SeriesPoint;
            // Hovering anything other than a series point hides the hint; the hint fields keep the
            // last point's label and value.
            if (point != null)
            {
                var argument = point.Argument;
                // Only the point's first value is used. Math.Round rounds halves to the nearest
                // even number, so 2.5 shows as 2 and 3.5 as 4.
                var value = point.Values[0];
                var rounded = System.Math.Round(value);



                var tip = "FWD: " + argument + Environment.NewLine + "Value: " + rounded + Environment.NewLine + "(Click data point to view detail)";

                this.ToolTips.ShowHint(tip);

                // The hint fields receive the argument and the rounded value as text, matching
                // what the hint shows.
                this.HintArgumentEdit.Text = argument;
                this.HintValueEdit.Text = rounded.ToString();
            }
            else
            {
                this.ToolTips.HideHint();

            }
        }

        private void OnAverageChartClick(object sender, EventArgs e)
        {

        }





    }





}
