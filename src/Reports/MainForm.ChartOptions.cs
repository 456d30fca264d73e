/*
 * Drives the main form's chart options and license dialog. The chart drop combo handler copies its
 * index to the other drop combo, then rebuilds and refreshes the series for that index. Typing an
 * axis maximum parses the text and hands it, with the limit check box, to a helper that either
 * pins the Y axes of the primary and trend charts or returns them to automatic ranges. A ribbon
 * item handler reads the license from registry storage, fills a license form for one of three
 * states and shows it modally.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System;
using LogicNP.CryptoLicensing;

namespace Reports
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Returns a detached copy: Clone gives the same columns and constraints with no rows, and
        /// each row is then imported, so an empty source yields an empty table with the same
        /// schema.
        /// </summary>
        private DataTable CopyTable(DataTable source)
        {
            // Создать структуру DataTable с определенными столбцами


            DataTable dataTable = source.Clone();

            // ImportRow keeps each row's current and original values and its RowState, so the copy
            // reflects pending edits as they stand in the source.
            foreach (DataRow dataRow in source.Rows)
                dataTable.ImportRow(dataRow);
            return dataTable;
        }

        /// <summary>
        /// Keeps the drop combo on the same index as the chart drop combo, then rebuilds series before
        /// refreshing charts for that index.
        /// </summary>
        private void OnChartDropComboChanged(object sender, EventArgs e)
        {
            int dropIndex = ChartDropCombo.SelectedIndex;
            // The index is read into dropIndex before DropCombo is changed, so the series calls
            // below use the chart combo's value.
            DropCombo.SelectedIndex = ChartDropCombo.SelectedIndex;
            PopulateChartSeries(dropIndex);
            RefreshSeriesCharts(dropIndex);
            this.AverageChart.RefreshData();
        }

        /// <summary>
        /// When the check box is checked, both diagrams' Y axes are capped at maximum; otherwise
        /// both return to automatic ranges. Only the second diagram's side margins are switched, so
        /// its cap sits exactly at the top edge.
        /// </summary>
        private void ApplyAxisLimits(DevExpress.XtraEditors.CheckEdit limitCheck, int maximum, XYDiagram firstDiagram, XYDiagram secondDiagram)
        {
           

            if (limitCheck.Checked)
            {
                firstDiagram.AxisY.WholeRange.MaxValue = maximum;
                firstDiagram.AxisY.VisualRange.MaxValue = maximum;

                // Auto margins are turned off with the end margin set to zero, so that a maximum
                // of 100 shows 100 at the top rather than 100 plus padding.
                secondDiagram.AxisY.WholeRange.EndSideMargin = 0;
                secondDiagram.AxisY.WholeRange.AutoSideMargins = false;
                secondDiagram.AxisY.WholeRange.MaxValue = maximum;
                secondDiagram.AxisY.VisualRange.MaxValue = maximum;


            }
            else
            {
                firstDiagram.AxisY.WholeRange.Auto = true; 
                firstDiagram.AxisY.VisualRange.Auto = true;

                // Restores the 0.95 end margin and auto margins that the checked branch removed.
                secondDiagram.AxisY.WholeRange.EndSideMargin = 0.95;
                secondDiagram.AxisY.WholeRange.AutoSideMargins = true;
                secondDiagram.AxisY.VisualRange.Auto = true;
                secondDiagram.AxisY.WholeRange.Auto = true;
            }
        }

        /// <summary>
        /// Single-diagram form of ApplyAxisLimits that also zeroes and disables the side margins on
        /// the capped diagram, and restores them when unchecked.
        /// </summary>
        private void ApplyPrimaryAxisLimit(DevExpress.XtraEditors.CheckEdit limitCheck, int maximum, XYDiagram firstDiagram)
        {
            if (limitCheck.Checked)
            {
                firstDiagram.AxisY.WholeRange.MaxValue = maximum;
                firstDiagram.AxisY.VisualRange.MaxValue = maximum;
                firstDiagram.AxisY.WholeRange.EndSideMargin = 0;
                firstDiagram.AxisY.WholeRange.AutoSideMargins = false;
                 

            }
            else
            {
                firstDiagram.AxisY.WholeRange.Auto = true;
                firstDiagram.AxisY.VisualRange.Auto = true;
                firstDiagram.AxisY.WholeRange.EndSideMargin = 0.95;
                firstDiagram.AxisY.WholeRange.AutoSideMargins = true; 
            }
        }


        private void OnMaxValueChanged(object sender, EventArgs e)
        {
            // While the text is empty, non-numeric or outside the Int32 range, as it can be
            // mid-edit, the axes are left as they are.
            int maximum;
            if (!int.TryParse(AxisLimitEdit.Text, out maximum)) return;
            // These casts throw if either chart's diagram is not an XYDiagram. With text "120" and
            // the check box checked, both Y axes end at 120.
            XYDiagram firstDiagram = (XYDiagram)primaryChart.Diagram;
            XYDiagram secondDiagram = (XYDiagram)TrendChart.Diagram;
            ApplyAxisLimits(AxisLimitCheck, maximum, firstDiagram, secondDiagram);
        }


        private void OnSeriesComboChanged(object sender, EventArgs e)
        {
            // ActiveTab keeps the selected index. Index 0 picks one name for the third trend
            // series, and any other index, including -1 when nothing is selected, picks the other.
            ActiveTab = SeriesNameCombo.SelectedIndex;
            if(ActiveTab==0)
            TrendChart.Series[2].Name = StringTable.ReadString(5296);
            else
            TrendChart.Series[2].Name = StringTable.ReadString(5307);

        }

        private void RefreshLicenseStatus(object sender, ItemClickEventArgs e)
        {
            // Показать форму лицензии
            LicenseActivationForm _LicenseForm = new LicenseActivationForm(license);
            
            // Storage is set to the registry before Status and IsEvaluationLicense are read, so
            // both reflect the registry-stored license.
            license.StorageMode = LicenseStorageMode.ToRegistry;
             
            // Three states are handled: a non-evaluation license whose status text matches the
            // table entry, any other non-evaluation license, and an evaluation license.
            if (!license.IsEvaluationLicense())
            {

                LogicNP.CryptoLicensing.LicenseStatus Status = license.Status;
                // The status enum is compared by its name text, so the match depends on the string
                // table entry spelling that name exactly.
                if ((Status.ToString() == StringTable.ReadString(4465)))
                {
             
                    _LicenseForm.TitleLabel.Text = StringTable.ReadString(5318);
                    _LicenseForm.TitleLabel.ForeColor = Color.Green;
                    _LicenseForm.KeyPrefixEdit.Text = license.GetUserDataFieldValue(StringTable.ReadString(5345), StringTable.ReadString(5370));
                    _LicenseForm.KeyPrefixEdit.Enabled = false;
                    _LicenseForm.KeySuffixEdit.Text = license.GetUserDataFieldValue(StringTable.ReadString(5373), StringTable.ReadString(5370));
                    _LicenseForm.KeySuffixEdit.Enabled = false;
                    _LicenseForm.LogBox.Enabled = false;
                    _LicenseForm.EmailEdit.Text = license.DateExpires.Date.ToString(StringTable.ReadString(5396));
                    _LicenseForm.LogLabel.Enabled = false;
 
                    _LicenseForm.SaveButton.Enabled = false;
                    _LicenseForm.ActivateButton.Enabled = false;
                    _LicenseForm.LicenseCodeLabel.Enabled = false;
                    _LicenseForm.LicenseCodeBox.Enabled = false;
                    // The disabled code box gets the default control background so it does not
                    // keep its own colour.
                    _LicenseForm.LicenseCodeBox.BackColor = System.Windows.Forms.Control.DefaultBackColor;

                }
                else
                {
        
                    _LicenseForm.TitleLabel.Text = StringTable.ReadString(5413);
                    _LicenseForm.TitleLabel.ForeColor = Color.Red;
                    _LicenseForm.KeyPrefixEdit.Text = license.GetUserDataFieldValue(StringTable.ReadString(5345), StringTable.ReadString(5370));
                    _LicenseForm.KeyPrefixEdit.Enabled = false;
                    _LicenseForm.KeySuffixEdit.Text = license.GetUserDataFieldValue(StringTable.ReadString(5373), StringTable.ReadString(5370));
                    _LicenseForm.KeySuffixEdit.Enabled = false;
                    _LicenseForm.LogBox.Enabled = false;
                    _LicenseForm.EmailEdit.Text = license.DateExpires.Date.ToString(StringTable.ReadString(5396));
                    _LicenseForm.LogLabel.Enabled = false;
                   
                    // Unlike the matched branch, activation and the code box stay enabled here so
                    // a new code can be entered.
                    _LicenseForm.SaveButton.Enabled = false;
                    // Enable activate license button
                    _LicenseForm.ActivateButton.Enabled = true;
                    _LicenseForm.LicenseCodeLabel.Enabled = true;
                    _LicenseForm.LicenseCodeBox.Enabled = true;
                }
            }
            else if (license.IsEvaluationLicense())
            {
                _LicenseForm.TitleLabel.Text = StringTable.ReadString(5444);
                _LicenseForm.TitleLabel.ForeColor = Color.Green;
                _LicenseForm.KeyPrefixEdit.Text = license.GetUserDataFieldValue(StringTable.ReadString(5345), StringTable.ReadString(5370));
                _LicenseForm.KeyPrefixEdit.Enabled = false;
                _LicenseForm.KeySuffixEdit.Text = license.GetUserDataFieldValue(StringTable.ReadString(5373), StringTable.ReadString(5370));
                _LicenseForm.KeySuffixEdit.Enabled = false;
                _LicenseForm.LogBox.Enabled = false;

                _LicenseForm.LogLabel.Enabled = false;
          
                _LicenseForm.SaveButton.Enabled = false;
                _LicenseForm.ActivateButton.Enabled = true;
                _LicenseForm.LicenseCodeLabel.Enabled = true;
                _LicenseForm.LicenseCodeBox.Enabled = true;
                // When the license has no usage-day limit, EmailEdit keeps whatever the form set
                // and the label is not changed.
                if (license.HasMaxUsageDays)
                {
                    // One is added to the remaining days, so 4 remaining days show as 5; the value
                    // is also kept in RefreshInterval.
                    RefreshInterval = license.RemainingUsageDays + 1;
                    _LicenseForm.EmailEdit.Text = RefreshInterval.ToString();
                    _LicenseForm.EmailLabel.Text = StringTable.ReadString(5483);
                }

            }
            // ShowDialog blocks until the license form is closed.
            DialogResult _res = _LicenseForm.ShowDialog();
        }
    }
}
