namespace Reports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    using System.Data;
    using System.Collections;
    using DevExpress.Utils;
    using System.Drawing.Printing;
    using DevExpress.XtraReports;
    using System.Xml.Serialization;
    using DevExpress.XtraCharts;
    using DevExpress.Drawing;
    using DevExpress.XtraPrinting;

    /// <summary>
    /// Draws three line series over the first groups.Count rows of the parent table. Each point is
    /// a running sum of deviations from the mean across those rows, with the first point fixed at
    /// 0. Example: values 10, 12 and 8 have mean 10 and plot as 0, 2 and 0.
    /// </summary>
    public class PerformanceChartReport : XtraReport
    {
        DataTable parentTable;
        DataTable scaleTable;
        DataRow currentRow;
        DataRow[] childRows;
        DataRelation childRelation;
        double scaleFactor;
        int firstColumn;
        int secondColumn;
        int thirdColumn;
        int pointIndex;
        bool normalize;
        int normalizeBase;
        string[] columnNames;
        int subtrahendIndex;
        int minuendIndex;
        bool hasDifferenceColumn;
        double axisXMin;
        double axisXMax;
        double axisYMin;
        double axisYMax;
        bool fixedRanges;
        int columnOffset;
        double firstTotal;
        double deviation;
        double secondTotal;
        double thirdTotal;
        System.ComponentModel.IContainer components;
        DevExpress.XtraReports.UI.TopMarginBand topMargin;
        DevExpress.XtraReports.UI.BottomMarginBand bottomMargin;
        DevExpress.XtraReports.UI.DetailBand detail;
        DevExpress.XtraReports.UI.ReportHeaderBand reportHeader;
        public DevExpress.XtraReports.UI.XRLabel TitleLabel;
        public DevExpress.XtraReports.UI.XRLabel HeaderNoteLabel;
        public DevExpress.XtraReports.UI.XRPictureBox LogoPicture;
        public DevExpress.XtraReports.UI.XRLabel SubtitleLabel;
        public DevExpress.XtraReports.UI.XRChart PerformanceChart;
        public DevExpress.XtraReports.UI.XRLabel FooterCaptionLabel;
        public DevExpress.XtraReports.UI.XRLabel FooterValueLabel;
        public DevExpress.XtraReports.UI.XRLabel LegendLabel;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        DevExpress.XtraReports.UI.XRLabel footerBannerLabel;
        public DevExpress.XtraReports.UI.XRPictureBox FooterLogo;
        public DevExpress.XtraReports.UI.XRLabel NoteLabel;
        ArrayList groups = new ArrayList();
        ArrayList columnList = new ArrayList();
        ArrayList firstValues = new ArrayList();
        ArrayList differenceValues = new ArrayList();
        ArrayList thirdValues = new ArrayList();
        ArrayList indexes = new ArrayList();

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerStepThrough()]
        public PerformanceChartReport(DataTable parentSource, DataTable scaleSource, int selectedPoint, ArrayList groupList, DataRelation relation, int firstColumnIndex, int secondColumnIndex, int thirdColumnIndex, bool normalizeRows, int baseValue, string[] names, double factor, double xMin, double xMax, double yMin, double yMax, bool useFixedRanges, int offset)
        {
            InitializeComponent();
            parentTable = parentSource;
            scaleTable = scaleSource;
            groups = groupList;
            // parentTable needs at least one row here. FillChart overwrites currentRow and
            // childRows anyway.
            currentRow = parentTable.Rows[0];
            scaleFactor = factor;
            childRelation = relation;
            childRows = currentRow.GetChildRows(childRelation);
            firstColumn = firstColumnIndex;
            secondColumn = secondColumnIndex;
            thirdColumn = thirdColumnIndex;
            pointIndex = selectedPoint;
            normalize = normalizeRows;
            normalizeBase = baseValue;
            columnNames = names;
            axisXMin = xMin;
            axisXMax = xMax;
            axisYMin = yMin;
            axisYMax = yMax;
            columnOffset = offset;
            fixedRanges = useFixedRanges;
            // columnList keeps the positions of the non-null names in order. The minuend and
            // subtrahend positions stay 0 when their names are absent.
            for (int a = 0; a < columnNames.Length; a++)
            {
                if (columnNames[a] != null)
                {
                    columnList.Add(a);
                    if (columnNames[a] == 
                    StringTable.ReadString(28558))
                    {
                        hasDifferenceColumn = true;
                    }
                    else if (columnNames[a] == 
                    StringTable.ReadString(2289))
                    {
                        minuendIndex = a;
                    }
                    else if (columnNames[a] == 
                    StringTable.ReadString(2443))
                    {
                        subtrahendIndex = a;
                    }
                }
            }
            if (normalize)
            {
                // Scaling changes the rows of the table passed in, not a copy, and it does so
                // before anything is printed. Each mode sets its own title.
                ScaleRows(scaleTable, normalizeBase);
                TitleLabel.Text = 
                StringTable.ReadString(28676);
            }
            else
            {
                TitleLabel.Text = 
                StringTable.ReadString(28749);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerStepThrough()]
        void ScaleRows(DataTable table, int baseValue)
        {
            IEnumerator enumerator = table.Rows.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    DataRow row = (DataRow)enumerator.Current;
                    for (int column = 0;
                    column < columnList.Count; column++)
                    {
                        int channel = (int)columnList[column];
                        // The last listed channel is handled apart. With a difference entry it is
                        // rebuilt as minuend minus subtrahend from values already scaled earlier
                        // in this pass, which relies on both positions coming before the last one
                        // in columnList. Without a difference entry it is scaled like the rest.
                        if (column == columnList.Count - 1)
                        {
                            if (hasDifferenceColumn)
                            {
                                row[6 + channel] = Convert.ToDouble(row[minuendIndex + 6]) - 
                                Convert.ToDouble(row[subtrahendIndex + 6]);
                            }
                            else
                            {
                                row[6 + channel] = Math.Round(Convert.ToDouble(row[6 + channel]) / 
                                Convert.ToDouble(row[3]) * Convert.ToDouble(baseValue), 0);
                            }
                            continue;
                        }
                        // Example: 300 at a load of 45 with base 50 gives 300 / 45 * 50 = 333.3,
                        // which rounds to 333.
                        row[6 + channel] = Math.Round(Convert.ToDouble(row[6 + channel]) / 
                        Convert.ToDouble(row[3]) * Convert.ToDouble(baseValue), 0);
                    }
                    // The load in column 3 is replaced only after every channel is scaled, because
                    // each division uses the measured load. Done first, the channels would be
                    // divided and multiplied by the same base and stay unchanged.
                    row[3] = Convert.ToDouble(baseValue);
                    // Column 4 follows the new load; for example, base 50 with factor 2.5 gives
                    // 125.
                    row[4] = Math.Round(Convert.ToDouble(baseValue) * 
                    scaleFactor, 0);
                }
            }
            finally
            {
                IDisposable enumeratorDisposable = enumerator as IDisposable;
                if (enumeratorDisposable != null)
                {
                    enumeratorDisposable.Dispose();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerStepThrough()]
        void FillChart(int selectedPoint)
        {
            double firstValue;
            double secondValue;
            double thirdValue;
            double sum = 0;
            double average = 0;
            // The detail band can be printed more than once, so each fill starts from empty lists
            // and zero totals.
            firstValues.Clear();
            differenceValues.Clear();
            thirdValues.Clear();
            indexes.Clear();
            firstTotal = secondTotal = thirdTotal = 0;
            Series firstSeries = PerformanceChart.Series[
            StringTable.ReadString(5038)];
            firstSeries.DataSource = parentTable;
            firstSeries.ArgumentScaleType = ScaleType.Numerical;
            firstSeries.Points.Clear();
            int childCount = 0;
            Series secondSeries;
            // groups is used only for its count. Rows 0 to groups.Count - 1 of parentTable must
            // exist, and each of them needs at least one child row.
            for (int k = 0; k < groups.Count; k++)
            {
                currentRow = parentTable.Rows[k];
                childRows = currentRow.GetChildRows(
                childRelation);
                childCount = childRows.Length;
                // A row with fewer than selectedPoint + 1 children uses its last child instead.
                if (childCount - 1 < selectedPoint)
                {
                    // The value column is 5 + column + columnOffset; for example, firstColumn 2
                    // with offset 1 reads column 8.
                    firstValue = Convert.ToDouble(childRows[childCount - 1][5 + firstColumn + columnOffset]);
                    sum += firstValue;
                }
                else
                {
                    firstValue = Convert.ToDouble(childRows[selectedPoint][5 + firstColumn + columnOffset]);
                    sum += firstValue;
                }
                indexes.Add(k);
                firstValues.Add(firstValue);
            }
            // With no groups the average is NaN, but then no point is added.
            average = sum / indexes.Count;
            for (int l = 0; l < firstValues.Count; l++)
            {
                // The first point is pinned to 0 whatever its own deviation, so each curve starts
                // its running sum at zero.
                if (l == 0)
                {
                    deviation = 0;
                    firstTotal += deviation;
                }
                else
                {
                    deviation = Convert.ToDouble(firstValues[l]) - average;
                    firstTotal += deviation;
                }
                // The argument comes from the same parent row as the value, so the points stay
                // paired by row.
                firstSeries.Points.Add(new SeriesPoint(
                parentTable.Rows[l][
                StringTable.ReadString(611)]
                , firstTotal));
            }
            secondSeries = PerformanceChart.Series[
            StringTable.ReadString(5043)];
            secondSeries.DataSource = parentTable;
            secondSeries.ArgumentScaleType = ScaleType.Numerical;
            secondSeries.Points.Clear();
            sum = 0;
            indexes.Clear();
            // The second series plots the first column minus the second column for each row, with
            // the same running sum of deviations.
            for (int m = 0; m < groups.Count; m++)
            {
                currentRow = parentTable.Rows[m];
                childRows = currentRow.GetChildRows(childRelation);
                childCount = childRows.Length;
                if (childCount - 1 < selectedPoint)
                {
                    firstValue = Convert.ToDouble(childRows[childCount - 1][5 +
                    firstColumn + columnOffset]);
                    secondValue = Convert.ToDouble(childRows[childCount - 1][5 +
                    secondColumn + columnOffset]);
                    sum += firstValue - secondValue;
                }
                else
                {
                    firstValue = Convert.ToDouble(childRows[
                    selectedPoint][5 + firstColumn + 
                    columnOffset]);
                    secondValue = Convert.ToDouble(childRows[
                    selectedPoint][5 + secondColumn + 
                    columnOffset]);
                    sum += firstValue - secondValue;
                }
                indexes.Add(m);
                differenceValues.Add(firstValue - secondValue);
            }
            average = sum / indexes.Count;
            for (int n = 0; n < differenceValues.Count; n++)
            {
                if (n == 0)
                {
                    deviation = 0;
                    secondTotal += deviation;
                }
                else
                {
                    deviation = Convert.ToDouble(differenceValues[n]) - average;
                    secondTotal += deviation;
                }
                secondSeries.Points.Add(new SeriesPoint(parentTable.Rows[n][
                StringTable.ReadString(611)]
                , secondTotal));
            }
            // This series is looked up by position, so it depends on staying third in the list set
            // in InitializeComponent.
            Series thirdSeries = PerformanceChart.Series[2];
            thirdSeries.DataSource = parentTable;
            thirdSeries.ArgumentScaleType = ScaleType.Numerical;
            thirdSeries.Points.Clear();
            sum = 0;
            indexes.Clear();
            for (int o = 0; o < groups.Count; o++)
            {
                currentRow = parentTable.Rows[o];
                childRows = currentRow.GetChildRows(
                childRelation);
                childCount = childRows.Length;
                if (childCount - 1 < selectedPoint)
                {
                    thirdValue = Convert.ToDouble(childRows[childCount - 1][5 + thirdColumn 
                    + columnOffset]);
                    sum += thirdValue;
                }
                else
                {
                    thirdValue = Convert.ToDouble(childRows[selectedPoint][5 + 
                    thirdColumn + columnOffset]);
                    sum += thirdValue;
                }
                indexes.Add(o);
                thirdValues.Add(thirdValue);
            }
            average = sum / indexes.Count;
            for (int p = 0; p < thirdValues.Count; p++)
            {
                if (p == 0)
                {
                    deviation = 0;
                    thirdTotal += deviation;
                }
                else
                {
                    deviation = Convert.ToDouble(thirdValues[p]) - average;
                    thirdTotal += deviation;
                }
                thirdSeries.Points.Add(new SeriesPoint(parentTable.Rows[p][
                StringTable.ReadString(611)]
                , thirdTotal));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerStepThrough()]
        void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The chart is refilled every time the detail band prints.
            FillChart(pointIndex);
            // With fixed ranges, the visible and the whole range of each axis get the caller's
            // limits, and the Y side margins are zeroed so the limits are the exact plot edges.
            // Otherwise the ranges set in InitializeComponent stay.
            if (fixedRanges)
            {
                XYDiagram diagram = (XYDiagram)PerformanceChart.Diagram;
                diagram.AxisX.VisualRange.Auto = false;
                diagram.AxisX.WholeRange.Auto = false;
                diagram.AxisX.VisualRange.MinValue = axisXMin;
                diagram.AxisX.VisualRange.MaxValue = axisXMax;
                diagram.AxisX.WholeRange.MinValue = axisXMin;
                diagram.AxisX.WholeRange.MaxValue = axisXMax;
                diagram.AxisY.VisualRange.Auto = false;
                diagram.AxisY.WholeRange.Auto = false;
                diagram.AxisY.VisualRange.AutoSideMargins = false;
                diagram.AxisY.VisualRange.EndSideMargin = 0;
                diagram.AxisY.VisualRange.StartSideMargin = 0;
                diagram.AxisY.WholeRange.AutoSideMargins = false;
                diagram.AxisY.WholeRange.EndSideMargin = 0;
                diagram.AxisY.WholeRange.StartSideMargin = 0;
                diagram.AxisY.VisualRange.MinValue = axisYMin;
                diagram.AxisY.VisualRange.MaxValue = axisYMax;
                diagram.AxisY.WholeRange.MinValue = axisYMin;
                diagram.AxisY.WholeRange.MaxValue = axisYMax;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerStepThrough()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerStepThrough()]
        void InitializeComponent()
        {
            XYDiagram diagram = new XYDiagram();
            Series firstSeries = new Series();
            LineSeriesView firstView = new LineSeriesView();
            Series secondSeries = new Series();
            LineSeriesView secondView = new LineSeriesView();
            Series thirdSeries = new Series();
            LineSeriesView thirdView = new LineSeriesView();
            topMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            LogoPicture = new DevExpress.XtraReports.UI.XRPictureBox();
            HeaderNoteLabel = new DevExpress.XtraReports.UI.XRLabel();
            bottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            FooterCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            FooterValueLabel = new DevExpress.XtraReports.UI.XRLabel();
            footerBannerLabel = new DevExpress.XtraReports.UI.XRLabel();
            PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            NoteLabel = new DevExpress.XtraReports.UI.XRLabel();
            FooterLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            LegendLabel = new DevExpress.XtraReports.UI.XRLabel();
            detail = new DevExpress.XtraReports.UI.DetailBand();
            PerformanceChart = new DevExpress.XtraReports.UI.XRChart();
            reportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            TitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            SubtitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)PerformanceChart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)diagram).BeginInit();
            ((System.ComponentModel.ISupportInitialize)firstSeries).BeginInit();
            ((System.ComponentModel.ISupportInitialize)firstView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)secondSeries).BeginInit();
            ((System.ComponentModel.ISupportInitialize)secondView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)thirdSeries).BeginInit();
            ((System.ComponentModel.ISupportInitialize)thirdView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            topMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                LogoPicture,
                HeaderNoteLabel});
            topMargin.HeightF = 102.0833F;
            topMargin.Name = StringTable.ReadString(27961);
            LogoPicture.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            LogoPicture.Name = StringTable.ReadString(27980);
            LogoPicture.SizeF = new System.Drawing.SizeF(197.5776F, 102.0833F);
            LogoPicture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            HeaderNoteLabel.Font = new DevExpress.Drawing.DXFont(StringTable.ReadString(28007), 8F);
            HeaderNoteLabel.LocationFloat = new DevExpress.Utils.PointFloat(748.1668F, 0F);
            HeaderNoteLabel.Multiline = true;
            HeaderNoteLabel.Name = StringTable.ReadString(28018);
            HeaderNoteLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            HeaderNoteLabel.SizeF = new System.Drawing.SizeF(220.8332F, 102.0833F);
            HeaderNoteLabel.StylePriority.UseFont = false;
            HeaderNoteLabel.StylePriority.UseTextAlignment = false;
            HeaderNoteLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            bottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                FooterCaptionLabel,
                FooterValueLabel,
                footerBannerLabel,
                PageInfo,
                NoteLabel,
                FooterLogo,
                LegendLabel});
            bottomMargin.Name = StringTable.ReadString(28043);
            FooterCaptionLabel.Font = new DevExpress.Drawing.DXFont(StringTable.ReadString(28007), 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.ReadString(18281), ((byte)(0)))});
            FooterCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(720.7197F, 0F);
            FooterCaptionLabel.Name = StringTable.ReadString(28097);
            FooterCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            FooterCaptionLabel.SizeF = new System.Drawing.SizeF(90.28593F, 22.99999F);
            FooterCaptionLabel.StylePriority.UseFont = false;
            FooterCaptionLabel.Text = StringTable.ReadString(28110);
            FooterValueLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            FooterValueLabel.Font = new DevExpress.Drawing.DXFont(StringTable.ReadString(28007), 9.75F);
            FooterValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(811.0057F, 0F);
            FooterValueLabel.Name = StringTable.ReadString(28068);
            FooterValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            FooterValueLabel.SizeF = new System.Drawing.SizeF(157.9943F, 22.99999F);
            FooterValueLabel.StylePriority.UseBorders = false;
            FooterValueLabel.StylePriority.UseFont = false;
            FooterValueLabel.StylePriority.UseTextAlignment = false;
            FooterValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            footerBannerLabel.BackColor = System.Drawing.Color.Gainsboro;
            footerBannerLabel.Font = new DevExpress.Drawing.DXFont(StringTable.ReadString(28173), 8F);
            footerBannerLabel.LocationFloat = new DevExpress.Utils.PointFloat(276.0416F, 61.79169F);
            footerBannerLabel.Name = StringTable.ReadString(28204);
            footerBannerLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            footerBannerLabel.SizeF = new System.Drawing.SizeF(428.5417F, 18.83331F);
            footerBannerLabel.StylePriority.UseBackColor = false;
            footerBannerLabel.StylePriority.UseFont = false;
            footerBannerLabel.StylePriority.UseTextAlignment = false;
            footerBannerLabel.Text = StringTable.ReadString(28221);
            footerBannerLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            PageInfo.Font = new DevExpress.Drawing.DXFont(StringTable.ReadString(28007), 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.ReadString(18281), ((byte)(0)))});
            PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(868.9999F, 67F);
            PageInfo.Name = StringTable.ReadString(28342);
            PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            PageInfo.SizeF = new System.Drawing.SizeF(100F, 23F);
            PageInfo.StylePriority.UseFont = false;
            PageInfo.StylePriority.UseTextAlignment = false;
            PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            PageInfo.TextFormatString = StringTable.ReadString(28365);
            NoteLabel.Font = new DevExpress.Drawing.DXFont(StringTable.ReadString(28007), 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.ReadString(18281), ((byte)(0)))});
            NoteLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.000106F, 76.99998F);
            NoteLabel.Multiline = true;
            NoteLabel.Name = StringTable.ReadString(28150);
            NoteLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            NoteLabel.SizeF = new System.Drawing.SizeF(180.2253F, 23.00002F);
            NoteLabel.StylePriority.UseFont = false;
            FooterLogo.LocationFloat = new DevExpress.Utils.PointFloat(1.000247F, 7.009193F);
            FooterLogo.Name = StringTable.ReadString(22469);
            FooterLogo.SizeF = new System.Drawing.SizeF(180.2254F, 46.99079F);
            FooterLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            LegendLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            LegendLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.000106F, 53.99998F);
            LegendLabel.Multiline = true;
            LegendLabel.Name = StringTable.ReadString(28135);
            LegendLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            LegendLabel.SizeF = new System.Drawing.SizeF(180.2253F, 23F);
            LegendLabel.StylePriority.UseBorders = false;
            detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                PerformanceChart});
            detail.HeightF = 541F;
            detail.Name = StringTable.ReadString(27928);
            detail.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Detail_BeforePrint);
            PerformanceChart.BorderColor = System.Drawing.Color.Black;
            PerformanceChart.Borders = DevExpress.XtraPrinting.BorderSide.None;
            diagram.AxisX.GridLines.MinorVisible = true;
            diagram.AxisX.GridLines.Visible = true;
            diagram.AxisX.Title.Text = StringTable.ReadString(12815);
            diagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            diagram.AxisX.VisibleInPanesSerializable = 
            StringTable.ReadString(18302);
            diagram.AxisX.VisualRange.Auto = false;
            diagram.AxisX.VisualRange.AutoSideMargins = false;
            diagram.AxisX.VisualRange.EndSideMargin = 0D;
            diagram.AxisX.VisualRange.MaxValueSerializable = 
            StringTable.ReadString(27941);
            diagram.AxisX.VisualRange.MinValueSerializable = 
            StringTable.ReadString(2289);
            diagram.AxisX.VisualRange.StartSideMargin = 0D;
            diagram.AxisX.WholeRange.AutoSideMargins = false;
            diagram.AxisX.WholeRange.EndSideMargin = 0D;
            diagram.AxisX.WholeRange.StartSideMargin = 0D;
            diagram.AxisY.GridLines.MinorVisible = true;
            diagram.AxisY.Title.Text = StringTable.ReadString(18307);
            diagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            diagram.AxisY.VisibleInPanesSerializable = 
            StringTable.ReadString(18302);
            diagram.DefaultPane.BackColor = System.Drawing.Color.FromArgb(230, 227, 211);
            diagram.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.False;
            diagram.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.False;
            diagram.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.False;
            diagram.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.False;
            PerformanceChart.Diagram = diagram;
            PerformanceChart.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            PerformanceChart.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            PerformanceChart.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            PerformanceChart.Legend.Name = StringTable.ReadString(18338);
            PerformanceChart.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            PerformanceChart.Name = StringTable.ReadString(27944);
            firstSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            firstSeries.Name = StringTable.ReadString(5038);
            firstView.Color = System.Drawing.Color.FromArgb(0, 112, 192);
            firstView.LineMarkerOptions.Color = System.Drawing.Color.FromArgb(240, 0, 0);
            firstView.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            firstSeries.View = firstView;
            secondSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            secondSeries.Name = StringTable.ReadString(5043);
            secondView.Color = System.Drawing.Color.FromArgb(255, 192, 0);
            secondView.LineMarkerOptions.Color = System.Drawing.Color.FromArgb(255, 255, 0);
            secondView.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Square;
            secondView.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            secondSeries.View = secondView;
            thirdSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            thirdSeries.Name = StringTable.ReadString(5296);
            thirdView.Color = System.Drawing.Color.FromArgb(36, 64, 97);
            thirdView.LineMarkerOptions.Color = System.Drawing.Color.FromArgb(0, 176, 80);
            thirdView.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Triangle;
            thirdView.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            thirdSeries.View = thirdView;
            PerformanceChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                        firstSeries,
                        secondSeries,
                        thirdSeries};
            PerformanceChart.SizeF = new System.Drawing.SizeF(949F, 528.9584F);
            reportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                TitleLabel,
                SubtitleLabel});
            reportHeader.HeightF = 91.6667F;
            reportHeader.Name = StringTable.ReadString(28651);
            TitleLabel.Font = new DevExpress.Drawing.DXFont(StringTable.ReadString(28007), 12F, DevExpress.Drawing.DXFontStyle.Italic);
            TitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(360.4584F, 41.04166F);
            TitleLabel.Name = StringTable.ReadString(28477);
            TitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            TitleLabel.SizeF = new System.Drawing.SizeF(279.1667F, 48.95833F);
            TitleLabel.StylePriority.UseFont = false;
            TitleLabel.StylePriority.UseTextAlignment = false;
            TitleLabel.Text = StringTable.ReadString(18507);
            TitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            SubtitleLabel.Font = new DevExpress.Drawing.DXFont(StringTable.ReadString(28007), 12F, DevExpress.Drawing.DXFontStyle.Bold);
            SubtitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(262.5417F, 0F);
            SubtitleLabel.Name = StringTable.ReadString(28417);
            SubtitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            SubtitleLabel.SizeF = new System.Drawing.SizeF(467.7083F, 41.04166F);
            SubtitleLabel.StylePriority.UseFont = false;
            SubtitleLabel.StylePriority.UseTextAlignment = false;
            SubtitleLabel.Text = StringTable.ReadString(28440);
            SubtitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                topMargin,
                bottomMargin,
                detail,
                reportHeader});
            Font = new DevExpress.Drawing.DXFont(StringTable.ReadString(28007), 9.75F);
            Landscape = true;
            Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 102.0833F, 100F);
            PageHeight = 827;
            PageWidth = 1169;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Version = StringTable.ReadString(28549);
            ((System.ComponentModel.ISupportInitialize)diagram).EndInit();
            ((System.ComponentModel.ISupportInitialize)firstView).EndInit();
            ((System.ComponentModel.ISupportInitialize)firstSeries).EndInit();
            ((System.ComponentModel.ISupportInitialize)secondView).EndInit();
            ((System.ComponentModel.ISupportInitialize)secondSeries).EndInit();
            ((System.ComponentModel.ISupportInitialize)thirdView).EndInit();
            ((System.ComponentModel.ISupportInitialize)thirdSeries).EndInit();
            ((System.ComponentModel.ISupportInitialize)PerformanceChart).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
