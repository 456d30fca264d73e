using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace Reports
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void HandleSelectionChanged(object sender, EventArgs e)
        {
            string stationText;
            string dropText;
            if (sender == InfoScrollBar)
            {
                // The combos are detached while they are set from the scroll position, so their
                // own SelectedIndexChanged does not re-enter this handler; they are reattached
                // before leaving this branch.
                StationCombo.SelectedIndexChanged -= new System.EventHandler(HandleSelectionChanged);
                DropCombo.SelectedIndexChanged -= new System.EventHandler(HandleSelectionChanged);
                int rowIndex = InfoScrollBar.Value;
                StationEdit.Text = (rowIndex + 1).ToString();
                var detailRow = detailTable.Rows[rowIndex];
                stationText = detailRow["Num"].ToString();
                dropText = detailRow["No_Read"].ToString();
                // The drop list and the summary series are rebuilt only when the record belongs to
                // a different station than last time; ShownStation holds the one-based station shown.
                if (Convert.ToInt16(stationText) != ShownStation)
                {
                    CurrentRow = StationTable.Rows[Convert.ToInt16(stationText) - 1];
                    ChildRelation = StationRelation;
                    SelectedRows = CurrentRow.GetChildRows(ChildRelation);
                    DropCombo.Properties.Items.Clear();
                    foreach (var childRow in SelectedRows)
                    {
                        DropCombo.Properties.Items.Add(childRow["No_Read"]);
                    }
                    FillSummarySeries(SelectedRows, dataSet);
                }
                // Station text is one-based while the combo index is zero-based.
                StationCombo.SelectedIndex = Convert.ToInt16(stationText) - 1;
                int dropIndex = 0;
                // If the drop is not in the list, the first drop stays selected.
                for (int i = 0; i < DropCombo.Properties.Items.Count; i++)
                {
                    if (DropCombo.Properties.Items[i].ToString() == dropText)
                    {
                        dropIndex = i;
                    }
                }
                DropCombo.SelectedIndex = Convert.ToInt16(dropIndex);
                ShowRecordDetails(Convert.ToInt16(stationText) - 1, rowIndex);
                FillColumnChart(SelectedRows, dropIndex + 1);
                RefreshSeriesCharts(DropCount - 1);
                StationCombo.SelectedIndexChanged += new System.EventHandler(HandleSelectionChanged);
                DropCombo.SelectedIndexChanged += new System.EventHandler(HandleSelectionChanged);
                // Stored last so the next scroll can compare against the station just shown.
                ShownStation = Convert.ToInt16(stationText);
            }
            else if (sender == StationCombo)
            {
                int stationIndex = StationCombo.SelectedIndex;
                // The drop list is rebuilt for this station below, so the scroll branch compares
                // against it from now on.
                ShownStation = stationIndex + 1;
                CurrentRow = StationTable.Rows[stationIndex];
                SelectedRows = CurrentRow.GetChildRows(ChildRelation);
                DropCombo.Properties.Items.Clear();
                foreach (var childRow in SelectedRows)
                {
                    // Only the first drop of the station moves the scroll bar and the detail view;
                    // the scroll bar handler is detached first so this does not recurse.
                    if (DropCombo.Properties.Items.Count == 0)
                    {
                        int firstItem = Convert.ToInt16(childRow["Station"]);
                        InfoScrollBar.ValueChanged -= new
                        System.EventHandler(HandleSelectionChanged);
                        InfoScrollBar.Value = Convert.ToInt16(childRow["Station"]);
                        StationEdit.Text = (Convert.ToInt16(childRow["Station"]) + 1).ToString();
                        ShowRecordDetails(stationIndex, firstItem);
                    }
                    DropCombo.Properties.Items.Add(childRow["No_Read"]);
                    DropCombo.SelectedIndex = 0;
                }
                // A station without drops shows a message and advances to the next station, which
                // raises this handler again for that station.
                if (DropCombo.Properties.Items.Count == 0)
                {
                    MessageBox.Show("No data", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    int currentIndex = StationCombo.SelectedIndex;
                    StationCombo.SelectedIndex = currentIndex + 1;
                }
                else
                {
                    DropCombo.SelectedIndex = 0;
                }
                FillColumnChart(SelectedRows, DropCombo.SelectedIndex + 1);
                FillSummarySeries(SelectedRows, dataSet);
                RefreshSeriesCharts(DropCount - 1);
                // Reattaches the scroll bar handler detached inside the loop, detaching it first
                // so that a station without drops does not leave it attached twice.
                InfoScrollBar.ValueChanged -= new System.EventHandler(HandleSelectionChanged);
                InfoScrollBar.ValueChanged += new System.
               EventHandler(HandleSelectionChanged);
            }
            else
            {
                int dropIndex = DropCombo.SelectedIndex;
                int stationIndex = StationCombo.SelectedIndex;
                CurrentRow = StationTable.Rows[stationIndex];
                SelectedRows = CurrentRow.GetChildRows(ChildRelation);
                // Unlike the station branch, this branch leaves the scroll bar handler attached, so
                // setting Value here re-enters the handler with the scroll bar as sender.
                InfoScrollBar.Value = Convert.ToInt16(SelectedRows[dropIndex]["Station"]);
                StationEdit.Text = (Convert.ToInt16(SelectedRows[dropIndex]["Station"]) + 1).ToString();
                ShowRecordDetails(stationIndex, Convert.ToInt16(SelectedRows[dropIndex]["Station"]));
                FillColumnChart(SelectedRows, DropCombo.SelectedIndex + 1);
                RefreshSeriesCharts(DropCount - 1);
            }
            ((DevExpress.XtraCharts.XYDiagram)TrendChart.Diagram).AxisX.ConstantLines.GetConstantLineByName("VerticalLine").AxisValue = Convert.ToDouble(StationNumEdit.Text);
            ((DevExpress.XtraCharts.XYDiagram)AverageChart.Diagram).AxisX.ConstantLines.GetConstantLineByName("VerticalLine").AxisValue = Convert.ToDouble(StationNumEdit.Text);
            ((DevExpress.XtraCharts.XYDiagram)CumulativeChart.Diagram).AxisX.ConstantLines.GetConstantLineByName("VerticalLine").AxisValue = Convert.ToDouble(StationNumEdit.Text);
        }
        /// <summary>
        /// Plots one point per checked channel for the given one-based drop; drop 1 reads rows[0].
        /// </summary>
        private void FillColumnChart(DataRow[] rows, int dropNumber)
        {
            var series = primaryChart.Series["SelectedMonthMeasurements"];
            series.DataSource = detailTable;
            series.ArgumentScaleType = ScaleType.Numerical;
            series.ValueScaleType = ScaleType.Numerical;
            series.Points.Clear();
            string[] checkNames = { "checkEdit1", "checkEdit2", "checkEdit3", "checkEdit4", "checkEdit5", "checkEdit6", "checkEdit7", "checkEdit8", "checkEdit9", "checkEdit10", "checkEdit11", "checkEdit12", "checkEdit13", "checkEdit14" };
            // ChannelCountEdit gives the channel count and must not exceed the fourteen check names.
            for (var i = 0; i < Convert.ToInt32(ChannelCountEdit.Text); i++)
            {
                if ((FindControlByName(checkNames[i]) as DevExpress.XtraEditors.CheckEdit).Checked == true)
                {
                    series.Points.Add(new SeriesPoint(
                     Convert.ToDouble(firstNames[i + 1 - ColumnShift]),
                    rows[dropNumber - 1][6 + i]));
                }
            }
            // Copies the trend chart axis ranges into the range editors.
            XYDiagram diagram = (XYDiagram)TrendChart.Diagram;
            AxisXMinEdit.Text = diagram.AxisX.WholeRange.MinValue.ToString();
            AxisXMaxEdit.Text = diagram.AxisX.WholeRange.MaxValue.ToString();
            AxisYMinEdit.Text = diagram.AxisY.WholeRange.MinValue.ToString();
            AxisYMaxEdit.Text = diagram.AxisY.WholeRange.MaxValue.ToString();
        }
        private void HandleScroll(object sender, EventArgs e)
        {
            // Forwards with the scroll bar as sender so the scroll branch runs.
            HandleSelectionChanged(InfoScrollBar, e);
        }
        /// <summary>
        /// Searches child controls recursively and returns the first match, or null when nothing
        /// has that name.
        /// </summary>
        private System.Windows.Forms.Control FindControlByName(string name)
        {
            Control[] found = Controls.Find(name, true);
            if (found.Length != 0)
            {
                return found[0];
            }
            return null;
        }
        private void FillSummarySeries(DataRow[] rows, DataSet data)
        {
            var series = ForceChart.Series["AllMeasuredDays"];
            series.DataSource = ReportTable;
            series.ArgumentScaleType = ScaleType.Numerical;
            series.Points.Clear();
            // One point per drop, its number against its force.
            foreach (var row in rows)
            {
                series.ValueScaleType = ScaleType.Numerical;
                series.Points.Add(
                    new SeriesPoint(row["No_Read"],
                    row["Force"]
                    ));
            }
        }
        /// <summary>
        /// rowLimit is a zero-based drop index; each station contributes the value of that drop, for
        /// every checked channel.
        /// </summary>
        private void RefreshSeriesCharts(int rowLimit)
        {
            double sampleValue;
            double deviation;
            string[] averageNames = { "AverageC1", "AverageC2", "AverageC3", "AverageC4", "AverageC5", "AverageC6", "AverageC7", "AverageC8", "AverageC9", "AverageC10", "AverageHoldNo", "AveragePoint11", "AveragePoint12", "AverageCalibration" };
            string[] checkNames = { "checkEdit1", "checkEdit2", "checkEdit3", "checkEdit4", "checkEdit5", "checkEdit6", "checkEdit7", "checkEdit8", "checkEdit9", "checkEdit10", "checkEdit11", "checkEdit12", "checkEdit13", "checkEdit14" };
            int childCount = 0;
            // Each channel gets two series on two charts: raw samples and cumulative deviation
            // from their average.
            for (int channel = 0; channel < Convert.ToInt32(ChannelCountEdit.Text); channel++)
            {
                double sum = 0;
                double average = 0;
                double cumulative = 0;
                if ((FindControlByName(checkNames[channel]) as DevExpress.XtraEditors.CheckEdit).Checked == true)
                {
                    AverageSeries = AverageChart.Series[averageNames[channel]];
                    AverageSeries.DataSource = ReportTable;
                    AverageSeries.Points.Clear();
                    for (var i = 0; i < parentRows.Count; i++)
                    {
                        CurrentRow = StationTable.Rows[i];
                        SelectedRows = CurrentRow.GetChildRows(ChildRelation);
                        childCount = SelectedRows.Count();
                        // A station without drops has no sample and gets no point.
                        if (childCount == 0) continue;
                        if (childCount - 1 < rowLimit)
                        {
                            // When the station has fewer drops than the limit, its last drop stands
                            // in, so every other station contributes exactly one sample per channel.
                            sampleValue = Convert.ToDouble(SelectedRows[childCount - 1][6 + channel]);
                            sum = sampleValue + sum;
                        }
                        else
                        {
                            sampleValue = Convert.ToDouble(SelectedRows[rowLimit][6 + channel]);
                            sum = sampleValue + sum;
                        }
                        AverageSeries.Points.Add(
                                new SeriesPoint(StationTable.Rows[i]["Num"], sampleValue));
                        AverageSeries.Visible = true;
                    }
                    // Divides by the number of stations with drops; for samples 4, 6 and 8 the average
                    // is 6, so the cumulative curve reads 0, 0, 2.
                    average = sum / AverageSeries.Points.Count;
                    CumulativeSeries = CumulativeChart.Series[averageNames[channel]];
                    CumulativeSeries.DataSource = ReportTable;
                    CumulativeSeries.Points.Clear();
                    for (var i = 0; i < parentRows.Count; i++)
                    {
                        CurrentRow = StationTable.Rows[i];
                        SelectedRows = CurrentRow.GetChildRows(ChildRelation);
                        childCount = SelectedRows.Count();
                        if (childCount == 0) continue;
                        if (i == 0)
                        {
                            // The first station is the baseline and always plots zero; later stations
                            // add their deviation from the average to the running total.
                            cumulative = 0;
                        }
                        else
                        {
                            if (childCount - 1 < rowLimit)
                            {
                                deviation = Convert.ToDouble(SelectedRows[childCount - 1][6 + channel]) - average;
                            }
                            else
                            {
                                deviation = Convert.ToDouble(SelectedRows[rowLimit][6 + channel]) - average;
                            }
                            cumulative = deviation + cumulative;
                        }
                        CumulativeSeries.Points.Add(new SeriesPoint(StationTable.Rows[i]["Num"], cumulative));
                        CumulativeSeries.Visible = true;
                    }
                }
                else
                {
                    // Unchecked channels are hidden rather than cleared, so their old points stay
                    // until the next refresh.
                    AverageSeries = AverageChart.Series[averageNames[channel]];
                    AverageSeries.Visible = false;
                    CumulativeSeries = CumulativeChart.Series[averageNames[channel]];
                    CumulativeSeries.Visible = false;
                }
            }
            // The station loops above overwrite CurrentRow and SelectedRows; these lines restore
            // them to the station selected in the combo.
            int selectedStation = StationCombo.SelectedIndex;
            CurrentRow = StationTable.Rows[selectedStation];
            SelectedRows = CurrentRow.GetChildRows(ChildRelation);
        }
        /// <summary>
        /// Shows one record: both grids select and scroll to its group and row, and StationNumEdit
        /// takes the group's number, which places the charts' vertical line.
        /// </summary>
        private void ShowRecordDetails(int groupIndex, int rowIndex)
        {
            StationNumEdit.Text = Convert.ToString(StationTable.Rows[groupIndex]["Num"]);
            StationGrid.ClearSelection();
            StationGrid.Rows[groupIndex].Selected = true;
            StationGrid.FirstDisplayedScrollingRowIndex = groupIndex;
            DropGrid.ClearSelection();
            DropGrid.Rows[rowIndex].Selected = true;
            DropGrid.FirstDisplayedScrollingRowIndex = rowIndex;
        }
        /// <summary>
        /// Fills the trend chart's three series with one point per group, against its number:
        /// the channel at FirstColumn, that channel less the one at SecondColumn, and the channel at
        /// ThirdColumn. rowLimit is a zero-based drop index; a group with fewer drops gives its last.
        /// </summary>
        private void PopulateChartSeries(int rowLimit)
        {
            int[] channels = { FirstColumn, SecondColumn, ThirdColumn };
            foreach (Series series in TrendChart.Series)
            {
                series.DataSource = StationTable;
                series.ArgumentScaleType = ScaleType.Numerical;
                series.Points.Clear();
            }
            for (var i = 0; i < parentRows.Count; i++)
            {
                DataRow[] drops = StationTable.Rows[i].GetChildRows(ChildRelation);
                // A group without drops has no value and gets no point.
                if (drops.Length == 0) continue;
                DataRow row = drops[Math.Min(rowLimit, drops.Length - 1)];
                // Channel n, an index into firstNames, sits in column 5 + n + ColumnShift, as
                // in FillColumnChart.
                double[] values = channels.Select(channel => Convert.ToDouble(row[5 + channel + ColumnShift])).ToArray();
                object groupNumber = StationTable.Rows[i]["Num"];
                TrendChart.Series[0].Points.Add(new SeriesPoint(groupNumber, values[0]));
                TrendChart.Series[1].Points.Add(new SeriesPoint(groupNumber, values[0] - values[1]));
                TrendChart.Series[2].Points.Add(new SeriesPoint(groupNumber, values[2]));
            }
            TrendChart.RefreshData();
        }
    }
}
