/*
 * Lets the user switch a trend chart between automatic axis ranges and typed fixed bounds, and
 * also opens two links from the string table, prints database rows to the console and disposes
 * form resources. ToggleRangeInputs enables the range editors, and edits to them re-enable the
 * apply button. ApplyRanges checks that all four editors hold numbers, then writes the bounds to
 * the chart's diagram. The UseFixedRanges flag records which mode is active; it is set when the
 * toggle changes and again after a successful apply.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Data.OleDb;
using DevExpress.XtraBars;
using System.Drawing.Imaging;

namespace Reports
{
    public partial class MainForm : RibbonForm
    {
        private void HandleFormLoad2(object sender, EventArgs e)
        {
        }
        private void OnChartPaint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Turning the switch on only enables the editors and marks fixed mode; the chart keeps its
        /// current ranges until ApplyRanges runs.
        /// </summary>
        private void ToggleRangeInputs(object sender, EventArgs e)
        {
            if (RangeToggle.IsOn)
            {
                OptionsWidthLabel.Enabled = true;
                OptionsToggleLabel.Enabled = true;
                AxisXMinEdit.Enabled = true;
                AxisXMaxEdit.Enabled = true;
                OptionsPathLabel.Enabled = true;
                OptionsHeightLabel.Enabled = true;
                AxisYMinEdit.Enabled = true;
                AxisYMaxEdit.Enabled = true;
                ApplyRangesButton.Enabled = true;
                UseFixedRanges = true;
    
                return;
            }
            // Off: the editors and the apply button are disabled, and both axes go back to
            // automatic ranges.
            OptionsWidthLabel.Enabled = false;
            OptionsToggleLabel.Enabled = false;
            AxisXMinEdit.Enabled = false;
            AxisXMaxEdit.Enabled = false;
            OptionsPathLabel.Enabled = false;
            OptionsHeightLabel.Enabled = false;
            AxisYMinEdit.Enabled = false;
            AxisYMaxEdit.Enabled = false;
            ApplyRangesButton.Enabled = false;
            XYDiagram xYDiagram = (XYDiagram)TrendChart.Diagram;
            xYDiagram.AxisX.VisualRange.Auto = true;
            xYDiagram.AxisX.WholeRange.Auto = true;
            xYDiagram.AxisY.VisualRange.Auto = true;
            xYDiagram.AxisY.WholeRange.Auto = true;
            // ApplyRanges zeroes the Y side margins, so they are switched back to automatic here.
            xYDiagram.AxisY.VisualRange.AutoSideMargins = true;
            xYDiagram.AxisY.WholeRange.AutoSideMargins = true;
            UseFixedRanges = false;
        }
        /// <summary>
        /// Any edit re-enables the apply button, so new bounds can be applied even after the button
        /// was disabled.
        /// </summary>
        private void EnableApplyOnEditChanged(object sender, EventArgs e)
        {
            ApplyRangesButton.Enabled = true;
        }
        private void EnableApplyOnSwitch(object sender, EventArgs e)
        {
            ApplyRangesButton.Enabled = true;
        }
        /// <summary>
        /// True when all four range editors hold numbers; otherwise the user is asked for them.
        /// </summary>
        private bool RangeEditsHoldNumbers()
        {
            double number;
            if (double.TryParse(AxisXMinEdit.Text, out number) && double.TryParse(AxisXMaxEdit.Text, out number)
                && double.TryParse(AxisYMinEdit.Text, out number) && double.TryParse(AxisYMaxEdit.Text, out number))
            {
                return true;
            }
            MessageBox.Show("Please enter a number in each range box.", "Chart ranges", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
        /// <summary>
        /// Visual and whole ranges get the same bounds, so scrolling and zooming cannot leave the
        /// typed limits. A blank or non-numeric editor leaves the ranges as they were.
        /// </summary>
        private void ApplyRanges(object sender, EventArgs e)
        {
            if (!RangeEditsHoldNumbers()) return;
            XYDiagram xYDiagram = (XYDiagram)TrendChart.Diagram;
            xYDiagram.AxisX.VisualRange.MinValue = Convert.ToDouble(AxisXMinEdit.Text);
            xYDiagram.AxisX.VisualRange.MaxValue = Convert.ToDouble(AxisXMaxEdit.Text);
            xYDiagram.AxisX.WholeRange.MinValue = Convert.ToDouble(AxisXMinEdit.Text);
            xYDiagram.AxisX.WholeRange.MaxValue = Convert.ToDouble(AxisXMaxEdit.Text);
            // With automatic margins the Y axis would extend beyond the typed bounds. Zeroing them
            // makes a range of 0 to 100 show exactly 0 to 100.
            xYDiagram.AxisY.VisualRange.AutoSideMargins = false;
            xYDiagram.AxisY.VisualRange.EndSideMargin = 0.0;
            xYDiagram.AxisY.VisualRange.SideMarginsValue = 0.0;
            xYDiagram.AxisY.VisualRange.StartSideMargin = 0.0;
            xYDiagram.AxisY.WholeRange.AutoSideMargins = false;
            xYDiagram.AxisY.WholeRange.EndSideMargin = 0.0;
            xYDiagram.AxisY.WholeRange.SideMarginsValue = 0.0;
            xYDiagram.AxisY.WholeRange.StartSideMargin = 0.0;
            xYDiagram.AxisY.VisualRange.MinValue = Convert.ToDouble(AxisYMinEdit.Text);
            xYDiagram.AxisY.VisualRange.MaxValue = Convert.ToDouble(AxisYMaxEdit.Text);
            xYDiagram.AxisY.WholeRange.MinValue = Convert.ToDouble(AxisYMinEdit.Text);
            xYDiagram.AxisY.WholeRange.MaxValue = Convert.ToDouble(AxisYMaxEdit.Text);
            // Refresh redraws the chart at once with the new bounds.
            UseFixedRanges = true;
            TrendChart.Refresh();
        }
        private void HandleChartLoad(object sender, EventArgs e)
        {
        }
        private void HandleFormShown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The link is marked visited before Process.Start opens the target string taken from the
        /// string table.
        /// </summary>
        private void OpenHelpLink(object sender, EventArgs e)
        {
            OptionsHelpLink.LinkVisited = true;
            Process.Start(StringTable.ReadString(6659));
        }
        private void OpenSiteLink(object sender, EventArgs e)
        {
            OptionsSiteLink.LinkVisited = true;
            Process.Start(StringTable.ReadString(6722));
        }

        /// <summary>
        /// Connection text, query, column names and output format all come from the string table.
        /// Each row is written to the console; nothing is shown in the form.
        /// </summary>
        private void LoadAndPrintRecords(object sender, ItemClickEventArgs e)
        {
            using (OleDbConnection connection = new OleDbConnection(StringTable.ReadString(6779)))
            {
                connection.Open();
                using (OleDbCommand command = new OleDbCommand(StringTable.ReadString(6917), connection))
                {
                    using (OleDbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The direct casts throw if a column holds a different type or DBNull.
                            int num = (int)reader[StringTable.ReadString(6966)];
                            string str = (string)reader[StringTable.ReadString(6971)];
                            int num2 = (int)reader[StringTable.ReadString(6980)];
                            Console.WriteLine(StringTable.ReadString(6987), num, str, num2);
                        }
                    }
                }
                connection.Close();
            }
        }

        /// <summary>
        /// Components and the license object are disposed only on an explicit Dispose, not from a
        /// finalizer; each is skipped if null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (Components != null))
            {
                Components.Dispose();
            }
            if (disposing && (license != null))
            {
                license.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
