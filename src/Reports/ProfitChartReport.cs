/*
 * Builds a printable A4 landscape chart report with three line series drawn from a parent table
 * and its related child rows. The constructor stores the tables and options and records which
 * named channels exist. When asked, it also rescales the detail rows in place through ScaleRows
 * before anything prints. When the detail band prints, Detail_BeforePrint calls FillChart, which
 * plots one point per parent row from a chosen child row, and then optionally pins both axes to
 * fixed ranges. InitializeComponent creates the layout, series styles and band controls, and the
 * constructor runs it first so the labels it edits already exist.
 */
namespace Reports {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.XtraPrinting;
    using DevExpress.Drawing;
    using DevExpress.XtraCharts;
    using DevExpress.XtraReports.UI;
    
    public class ProfitChartReport : DevExpress.XtraReports.UI.XtraReport {
        
        private System.Data.DataTable parentTable;

        private System.Data.DataTable detailTable;

        /// <summary>
        /// FillChart overwrites currentRow and childRows for each parent row it visits, so after
        /// printing they hold the last parent row of its third pass.
        /// </summary>
        private System.Data.DataRow currentRow;

        private System.Data.DataRow[] childRows;

        private System.Data.DataRelation relation;

        /// <summary>
        /// Multiplied by the base value to fill column 4 of each detail row during rescaling.
        /// </summary>
        private double plateArea;

        /// <summary>
        /// firstColumn, secondColumn and thirdColumn are added to 5 + columnShift to find a
        /// child-row column; for example, firstColumn 2 with columnShift 1 reads column 8.
        /// </summary>
        private int firstColumn;

        private int secondColumn;

        private int thirdColumn;

        /// <summary>
        /// Position of the child row plotted for each parent row; a parent with fewer children uses
        /// its last child instead.
        /// </summary>
        private int pointIndex;

        private bool normalize;

        private int normalizeBase;

        private string[] columnNames;

        private int minuendIndex;

        private int subtrahendIndex;

        /// <summary>
        /// Set when any name matches the difference entry; ScaleRows then recomputes the last
        /// channel from minuendIndex and subtrahendIndex instead of dividing it.
        /// </summary>
        private bool hasDifferenceColumn;

        /// <summary>
        /// The four axis limits are applied only when fixedRange is true; otherwise the chart keeps
        /// the ranges set up in InitializeComponent.
        /// </summary>
        private double axisXMin;

        private double axisXMax;

        private double axisYMin;

        private double axisYMax;

        private bool fixedRange;

        private int columnShift;

        /// <summary>
        /// Only its Count is read: FillChart plots that many parent rows, so parentTable needs at
        /// least that many rows. The constructor replaces this initial list with the caller's.
        /// </summary>
        System.Collections.ArrayList items = new System.Collections.ArrayList();

        /// <summary>
        /// Filled in ascending order of columnNames index, so its last entry is the highest named
        /// channel.
        /// </summary>
        System.Collections.ArrayList columnList = new System.Collections.ArrayList();

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraReports.UI.DetailBand detailBand;

        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;

        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;

        private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand;

        public DevExpress.XtraReports.UI.XRLabel titleLabel;

        public DevExpress.XtraReports.UI.XRLabel subtitleLabel;

        public DevExpress.XtraReports.UI.XRPictureBox topLogo;

        public DevExpress.XtraReports.UI.XRLabel topDescriptionLabel;

        public DevExpress.XtraReports.UI.XRChart chart;

        private DevExpress.XtraReports.UI.XRLabel footerNoteLabel;

        public DevExpress.XtraReports.UI.XRPageInfo pageNumberInfo;

        public DevExpress.XtraReports.UI.XRLabel firstNoteLabel;

        public DevExpress.XtraReports.UI.XRPictureBox footerLogo;

        public DevExpress.XtraReports.UI.XRLabel secondNoteLabel;

        public DevExpress.XtraReports.UI.XRLabel timeHeaderLabel;

        public DevExpress.XtraReports.UI.XRLabel dateHeaderLabel;

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        public ProfitChartReport(System.Data.DataTable parentTable, System.Data.DataTable detailTable, int pointIndex, System.Collections.ArrayList items, System.Data.DataRelation relation, int firstColumn, int secondColumn, int thirdColumn, bool normalize, int normalizeBase, string[] columnNames, double plateArea, double axisXMin, double axisXMax, double axisYMin, double axisYMax, bool fixedRange, int columnShift) {

            // Must come first, because the constructor later sets subtitleLabel.Text, which needs
            // the label to exist.
            this.InitializeComponent();

            this.parentTable = parentTable;

            this.detailTable = detailTable;

            this.items = items;

            // Throws if parentTable has no rows. FillChart replaces this row and its children
            // before plotting.
            this.currentRow = this.parentTable.Rows[0];

            this.plateArea = plateArea;

            this.relation = relation;

            this.childRows = this.currentRow.GetChildRows(this.relation);

            this.firstColumn = firstColumn;

            this.secondColumn = secondColumn;

            this.thirdColumn = thirdColumn;

            this.pointIndex = pointIndex;

            this.normalize = normalize;

            this.normalizeBase = normalizeBase;

            this.columnNames = columnNames;

            this.axisXMin = axisXMin;

            this.axisXMax = axisXMax;

            this.axisYMin = axisYMin;

            this.axisYMax = axisYMax;

            this.columnShift = columnShift;

            this.fixedRange = fixedRange;


            // Null names are skipped; columnList keeps the index i in columnNames of each named
            // channel, whose values sit in column 6 + i.
            for (int i = 0; i < this.columnNames.Length; i++) {

                if (this.columnNames[i] != null) {

                    int position = this.columnList.Add(i);

                    if (this.columnNames[i] == StringTable.ReadString(28558)) {

                        this.hasDifferenceColumn = true;

                    } else if (this.columnNames[i] == StringTable.ReadString(2289)) {

                        this.minuendIndex = i;

                    } else if (this.columnNames[i] == StringTable.ReadString(2443)) {

                        this.subtrahendIndex = i;
                    }
                }
            }

            // Rescaling runs once, here, and changes detailTable's rows in place before the report
            // prints.
            if (this.normalize) {

                this.ScaleRows(this.detailTable, this.normalizeBase);

                // The subtitle embeds the base value between two fixed text pieces, so a base of
                // 10 shows as "10" inside that text.
                this.subtitleLabel.Text = (StringTable.ReadString(28573) + (normalizeBase.ToString() + StringTable.ReadString(28642)));

            } else {

                this.subtitleLabel.Text = StringTable.ReadString(28504);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerStepThrough()]
        private void ScaleRows(System.Data.DataTable table, int baseValue) {

            // Rescales each row of the table in place. Columns of interest start at index 6, and
            // column 3 holds the count the figures are divided by. Example: value 250, column 3 =
            // 50, baseValue = 10 gives 250 / 50 * 10 = 50. If column 3 is zero, the double division
            // gives Infinity or NaN rather than throwing.
            System.Collections.IEnumerator enumerator = table.Rows.GetEnumerator();

            try {

                while (enumerator.MoveNext()) {

                    System.Data.DataRow row = ((System.Data.DataRow)(enumerator.Current));

                    int column = 0;

                    // Walks columnList rather than columnNames, so unnamed indices are never
                    // touched.
                    while (column < this.columnList.Count) {

                        int channel = (int)this.columnList[column];

                        // Only the last entry can become the difference. Because columnList is
                        // ascending, a minuend or subtrahend index below the last channel has
                        // already been rescaled earlier in this pass, so the difference is taken
                        // between scaled values.
                        if (column == (this.columnList.Count - 1)) {

                            if (this.hasDifferenceColumn) {

                                // minuendIndex and subtrahendIndex are positions in columnNames,
                                // like the entries of columnList. If either name was not found, its
                                // index stays 0.
                                row[6 + channel] = (System.Convert.ToDouble(row[minuendIndex + 6]) - System.Convert.ToDouble(row[subtrahendIndex + 6]));

                            } else {

                                // Math.Round with no rounding mode sends halves to the even
                                // neighbour, so 2.5 becomes 2 and 3.5 becomes 4.
                                row[6 + channel] = System.Math.Round(System.Convert.ToDouble(row[6 + channel]) / System.Convert.ToDouble(row[3]) * System.Convert.ToDouble(baseValue), 0);
                            }

                        } else {

                            row[6 + channel] = System.Math.Round(System.Convert.ToDouble(row[6 + channel]) / System.Convert.ToDouble(row[3]) * System.Convert.ToDouble(baseValue), 0);
                        }

                        column++;
                    }

                    // Column 3 is overwritten only after every column has been divided by its old
                    // value. Moving this line above the loop would make every later division use
                    // baseValue instead.
                    row[3] = System.Convert.ToDouble(baseValue);

                    // Example: baseValue = 10 and plateArea = 1.5 give 15.
                    row[4] = System.Math.Round((System.Convert.ToDouble(baseValue) * this.plateArea), 0);
                }

            } finally {

                // Matches the cleanup a foreach would do: the enumerator is disposed only if it
                // implements IDisposable.
                System.IDisposable disposable = (enumerator as System.IDisposable);

                if ((disposable != null)) {

                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Rebuilds all three series for one child position and reads each parent's children again
        /// for every series. Each point takes its X value from the parent row and its Y value from
        /// the chosen child row.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        private void FillChart(int index) {

            double firstValue;

            double secondValue;

            double thirdValue;

            // Looked up by the same name InitializeComponent gives the first series.
            DevExpress.XtraCharts.Series firstSeries = this.chart.Series[StringTable.ReadString(5038)];

            firstSeries.DataSource = this.parentTable;

            firstSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;

            // Clearing first keeps points from piling up if the band prints more than once.
            firstSeries.Points.Clear();

            int childCount = 0;

            DevExpress.XtraCharts.Series secondSeries;

            DevExpress.XtraCharts.Series thirdSeries;

            int i = 0;

            // Runs items.Count times, indexing parentTable rows 0 through Count - 1.
            while (i < this.items.Count) {

                this.currentRow = this.parentTable.Rows[i];

                this.childRows = this.currentRow.GetChildRows(this.relation);

                childCount = this.childRows.Length;

                // Clamps the child position. With 3 children and index 5, childCount - 1 = 2 < 5,
                // so child 2 is used. A parent with no children yields index -1 here, which
                // throws, so every plotted parent needs at least one child.
                if (((childCount - 1) 
                            < index)) {

                    // With columnShift 1 this column is 6 + firstColumn, the same layout ScaleRows
                    // writes to.
                    firstValue = System.Convert.ToDouble(this.childRows[(childCount - 1)][(5 + (this.firstColumn + this.columnShift))]);

                } else {

                    firstValue = System.Convert.ToDouble(this.childRows[index][(5 + (this.firstColumn + this.columnShift))]);
                }

                // The X argument is a named column of the parent row, placed on a numerical scale.
                int firstPosition = firstSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint(this.parentTable.Rows[i][StringTable.ReadString(611)], new object[] {
                                    firstValue}));

                i = (i + 1);
            }

            secondSeries = this.chart.Series[StringTable.ReadString(5043)];

            secondSeries.DataSource = this.parentTable;

            secondSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;

            secondSeries.Points.Clear();

            for (int j = 0; (j < this.items.Count); j = (j + 1)) {

                this.currentRow = this.parentTable.Rows[j];

                this.childRows = this.currentRow.GetChildRows(this.relation);

                childCount = this.childRows.Length;

                if (((childCount - 1) 
                            < index)) {

                    firstValue = System.Convert.ToDouble(this.childRows[(childCount - 1)][(5 + (this.firstColumn + this.columnShift))]);

                    secondValue = System.Convert.ToDouble(this.childRows[(childCount - 1)][(5 + (this.secondColumn + this.columnShift))]);

                } else {

                    firstValue = System.Convert.ToDouble(this.childRows[index][(5 + (this.firstColumn + this.columnShift))]);

                    secondValue = System.Convert.ToDouble(this.childRows[index][(5 + (this.secondColumn + this.columnShift))]);
                }

                // Plots the gap between the first and second columns of the same child row; for
                // example, 120 and 45 give 75.
                secondSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint(this.parentTable.Rows[j][StringTable.ReadString(611)], new object[] {
                                        (firstValue 
                                                - secondValue)}));
            }

            // Taken by position; InitializeComponent adds the series in the order first, second,
            // third, so index 2 is the third.
            thirdSeries = this.chart.Series[2];

            thirdSeries.DataSource = this.parentTable;

            thirdSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;

            thirdSeries.Points.Clear();

            int k = 0;

            while (k < this.items.Count) {

                this.currentRow = this.parentTable.Rows[k];

                this.childRows = this.currentRow.GetChildRows(this.relation);

                childCount = this.childRows.Length;

                if (((childCount - 1) 
                            < index)) {

                    thirdValue = System.Convert.ToDouble(this.childRows[(childCount - 1)][(5 + (this.thirdColumn + this.columnShift))]);

                } else {

                    thirdValue = System.Convert.ToDouble(this.childRows[index][(5 + (this.thirdColumn + this.columnShift))]);
                }

                int thirdPosition = thirdSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint(this.parentTable.Rows[k][StringTable.ReadString(611)], new object[] {
                                    thirdValue}));

                k = (k + 1);
            }
        }

        /// <summary>
        /// Wired to the detail band's BeforePrint in InitializeComponent, so the chart is filled at
        /// print time from the rows as the constructor left them.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {

            this.FillChart(this.pointIndex);

            // Setting both the visual and the whole range with Auto off stops the axes from
            // widening to fit the data. Y side margins are switched off so that axis ends exactly
            // at axisYMin and axisYMax. InitializeComponent already turns off the X side margins.
            if (this.fixedRange) {

                DevExpress.XtraCharts.XYDiagram diagram = ((DevExpress.XtraCharts.XYDiagram)(this.chart.Diagram));

                diagram.AxisX.VisualRange.Auto = false;

                diagram.AxisX.WholeRange.Auto = false;

                diagram.AxisX.VisualRange.MinValue = (this.axisXMin);

                diagram.AxisX.VisualRange.MaxValue = (this.axisXMax);

                diagram.AxisX.WholeRange.MinValue = (this.axisXMin);

                diagram.AxisX.WholeRange.MaxValue = (this.axisXMax);

                diagram.AxisY.VisualRange.Auto = false;

                diagram.AxisY.WholeRange.Auto = false;

                diagram.AxisY.VisualRange.AutoSideMargins = false;

                diagram.AxisY.VisualRange.EndSideMargin = 0;

                diagram.AxisY.VisualRange.StartSideMargin = 0;

                diagram.AxisY.WholeRange.AutoSideMargins = false;

                diagram.AxisY.WholeRange.EndSideMargin = 0;

                diagram.AxisY.WholeRange.StartSideMargin = 0;

                diagram.AxisY.VisualRange.MinValue = (this.axisYMin);

                diagram.AxisY.VisualRange.MaxValue = (this.axisYMax);

                diagram.AxisY.WholeRange.MinValue = (this.axisYMin);

                diagram.AxisY.WholeRange.MaxValue = (this.axisYMax);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerStepThrough()]
        protected override void Dispose(bool disposing) {

            // Designer-held components are released only on explicit disposal, not from a
            // finalizer.
            if ((disposing && (this.components != null))) {

                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket all settings so the chart parts apply them together. The
        /// page is A4 turned landscape, 1169 by 827 in the report's default hundredths of an inch.
        /// The left and right margins of 100 leave 969 of width, and the chart, placed at x 10 and
        /// 949 wide, fits inside it. The top margin, the top margin band and the top logo all share
        /// the height 102.0833. The series names set here are the keys FillChart uses to look up
        /// the first two series.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeComponent() {

            DevExpress.XtraCharts.XYDiagram diagram = new DevExpress.XtraCharts.XYDiagram();

            DevExpress.XtraCharts.Series firstSeries = new DevExpress.XtraCharts.Series();

            DevExpress.XtraCharts.LineSeriesView firstView = new DevExpress.XtraCharts.LineSeriesView();

            DevExpress.XtraCharts.Series secondSeries = new DevExpress.XtraCharts.Series();

            DevExpress.XtraCharts.StackedLineSeriesView secondView = new DevExpress.XtraCharts.StackedLineSeriesView();

            DevExpress.XtraCharts.Series thirdSeries = new DevExpress.XtraCharts.Series();

            DevExpress.XtraCharts.LineSeriesView thirdView = new DevExpress.XtraCharts.LineSeriesView();

            this.detailBand = new DevExpress.XtraReports.UI.DetailBand();

            this.chart = new DevExpress.XtraReports.UI.XRChart();

            this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();

            this.topLogo = new DevExpress.XtraReports.UI.XRPictureBox();

            this.topDescriptionLabel = new DevExpress.XtraReports.UI.XRLabel();

            this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();

            this.timeHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();

            this.dateHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();

            this.firstNoteLabel = new DevExpress.XtraReports.UI.XRLabel();

            this.footerLogo = new DevExpress.XtraReports.UI.XRPictureBox();

            this.secondNoteLabel = new DevExpress.XtraReports.UI.XRLabel();

            this.footerNoteLabel = new DevExpress.XtraReports.UI.XRLabel();

            this.pageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();

            this.pageHeaderBand = new DevExpress.XtraReports.UI.PageHeaderBand();

            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();

            this.subtitleLabel = new DevExpress.XtraReports.UI.XRLabel();

            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(diagram)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(firstSeries)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(firstView)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(secondSeries)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(secondView)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(thirdSeries)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(thirdView)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.chart});

            this.detailBand.HeightF = 541.6667F;

            this.detailBand.Name = StringTable.ReadString(27928);

            this.detailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);

            this.detailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.detailBand.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Detail_BeforePrint);

            this.chart.BorderColor = System.Drawing.Color.Black;

            this.chart.Borders = DevExpress.XtraPrinting.BorderSide.None;

            diagram.AxisX.GridLines.MinorVisible = true;

            diagram.AxisX.GridLines.Visible = true;

            diagram.AxisX.Title.Text = StringTable.ReadString(12815);

            diagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;

            diagram.AxisX.VisibleInPanesSerializable = StringTable.ReadString(18302);

            diagram.AxisX.VisualRange.Auto = false;

            diagram.AxisX.VisualRange.AutoSideMargins = false;

            diagram.AxisX.VisualRange.EndSideMargin = 0;

            diagram.AxisX.VisualRange.MaxValueSerializable = StringTable.ReadString(27941);

            diagram.AxisX.VisualRange.MinValueSerializable = StringTable.ReadString(2289);

            diagram.AxisX.VisualRange.StartSideMargin = 0;

            diagram.AxisX.WholeRange.AutoSideMargins = false;

            diagram.AxisX.WholeRange.EndSideMargin = 0;

            diagram.AxisX.WholeRange.StartSideMargin = 0;

            diagram.AxisY.GridLines.MinorVisible = true;

            diagram.AxisY.Title.Text = StringTable.ReadString(18307);

            diagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;

            diagram.AxisY.VisibleInPanesSerializable = StringTable.ReadString(18302);

            diagram.DefaultPane.BackColor = System.Drawing.Color.FromArgb(219, 229, 241);

            diagram.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.False;

            diagram.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.False;

            diagram.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.False;

            diagram.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.False;

            this.chart.Diagram = diagram;

            this.chart.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;

            this.chart.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;

            this.chart.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;

            this.chart.Legend.Name = StringTable.ReadString(18338);

            this.chart.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 7.291698F);

            this.chart.Name = StringTable.ReadString(27944);

            firstSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;

            firstSeries.Name = StringTable.ReadString(5038);

            firstView.Color = System.Drawing.Color.FromArgb(0, 112, 192);

            firstView.LineMarkerOptions.Color = System.Drawing.Color.FromArgb(240, 0, 0);

            firstView.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;

            firstSeries.View = firstView;

            secondSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;

            secondSeries.Name = StringTable.ReadString(5043);

            secondView.Color = System.Drawing.Color.FromArgb(247, 150, 70);

            secondView.LineMarkerOptions.Color = System.Drawing.Color.FromArgb(255, 255, 0);

            secondView.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Square;

            secondView.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;

            secondSeries.View = secondView;

            thirdSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;

            thirdSeries.Name = StringTable.ReadString(5296);

            thirdView.Color = System.Drawing.Color.FromArgb(39, 48, 19);

            thirdView.LineMarkerOptions.Color = System.Drawing.Color.FromArgb(0, 176, 80);

            thirdView.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Triangle;

            thirdView.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;

            thirdSeries.View = thirdView;

            this.chart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                        firstSeries,
                        secondSeries,
                        thirdSeries};

            this.chart.SizeF = new System.Drawing.SizeF(949F, 524.375F);

            this.topMarginBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.topLogo,
                        this.topDescriptionLabel});

            this.topMarginBand.HeightF = 102.0833F;

            this.topMarginBand.Name = StringTable.ReadString(27961);

            this.topMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);

            this.topMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.topLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);

            this.topLogo.Name = StringTable.ReadString(27980);

            this.topLogo.SizeF = new System.Drawing.SizeF(197.5776F, 102.0833F);

            this.topLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;

            this.topDescriptionLabel.Font = new DevExpress.Drawing.DXFont(StringTable.ReadString(28007), 8F);

            this.topDescriptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(748.1668F, 0F);

            this.topDescriptionLabel.Multiline = true;

            this.topDescriptionLabel.Name = StringTable.ReadString(28018);

            this.topDescriptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);

            this.topDescriptionLabel.SizeF = new System.Drawing.SizeF(220.8332F, 102.0833F);

            this.topDescriptionLabel.StylePriority.UseFont = false;

            this.topDescriptionLabel.StylePriority.UseTextAlignment = false;

            this.topDescriptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.bottomMarginBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.timeHeaderLabel,
                        this.dateHeaderLabel,
                        this.firstNoteLabel,
                        this.footerLogo,
                        this.secondNoteLabel,
                        this.footerNoteLabel,
                        this.pageNumberInfo});

            this.bottomMarginBand.Name = StringTable.ReadString(28043);

            this.bottomMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);

            this.bottomMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.timeHeaderLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;

            this.timeHeaderLabel.Font = new DevExpress.Drawing.DXFont(StringTable.ReadString(28007), 9.75F);

            this.timeHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(811.0057F, 0F);

            this.timeHeaderLabel.Name = StringTable.ReadString(28068);

            this.timeHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);

            this.timeHeaderLabel.SizeF = new System.Drawing.SizeF(157.9943F, 22.99999F);

            this.timeHeaderLabel.StylePriority.UseBorders = false;

            this.timeHeaderLabel.StylePriority.UseFont = false;

            this.timeHeaderLabel.StylePriority.UseTextAlignment = false;

            this.timeHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.dateHeaderLabel.Font = new DevExpress.Drawing.DXFont(StringTable.ReadString(28007), 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                            new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.ReadString(18281), ((byte)(0)))});

            this.dateHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(720.7198F, 0F);

            this.dateHeaderLabel.Name = StringTable.ReadString(28097);

            this.dateHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);

            this.dateHeaderLabel.SizeF = new System.Drawing.SizeF(90.28593F, 22.99999F);

            this.dateHeaderLabel.StylePriority.UseFont = false;

            this.dateHeaderLabel.Text = StringTable.ReadString(28110);

            this.firstNoteLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top;

            this.firstNoteLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.000228F, 53.99998F);

            this.firstNoteLabel.Multiline = true;

            this.firstNoteLabel.Name = StringTable.ReadString(28135);

            this.firstNoteLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);

            this.firstNoteLabel.SizeF = new System.Drawing.SizeF(180.2253F, 23F);

            this.firstNoteLabel.StylePriority.UseBorders = false;

            this.footerLogo.LocationFloat = new DevExpress.Utils.PointFloat(1.000369F, 7.009193F);

            this.footerLogo.Name = StringTable.ReadString(22469);

            this.footerLogo.SizeF = new System.Drawing.SizeF(180.2254F, 46.99079F);

            this.footerLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;

            this.secondNoteLabel.Font = new DevExpress.Drawing.DXFont(StringTable.ReadString(28007), 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                            new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.ReadString(18281), ((byte)(0)))});

            this.secondNoteLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.000228F, 76.99998F);

            this.secondNoteLabel.Multiline = true;

            this.secondNoteLabel.Name = StringTable.ReadString(28150);

            this.secondNoteLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);

            this.secondNoteLabel.SizeF = new System.Drawing.SizeF(180.2253F, 23.00002F);

            this.secondNoteLabel.StylePriority.UseFont = false;

            this.footerNoteLabel.BackColor = System.Drawing.Color.Gainsboro;

            this.footerNoteLabel.Font = new DevExpress.Drawing.DXFont(StringTable.ReadString(28173), 8F);

            this.footerNoteLabel.LocationFloat = new DevExpress.Utils.PointFloat(278.125F, 71.16667F);

            this.footerNoteLabel.Name = StringTable.ReadString(28204);

            this.footerNoteLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);

            this.footerNoteLabel.SizeF = new System.Drawing.SizeF(428.5417F, 18.83331F);

            this.footerNoteLabel.StylePriority.UseBackColor = false;

            this.footerNoteLabel.StylePriority.UseFont = false;

            this.footerNoteLabel.StylePriority.UseTextAlignment = false;

            this.footerNoteLabel.Text = StringTable.ReadString(28221);

            this.footerNoteLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.pageNumberInfo.Font = new DevExpress.Drawing.DXFont(StringTable.ReadString(28007), 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                            new DevExpress.Drawing.DXFontAdditionalProperty(StringTable.ReadString(18281), ((byte)(0)))});

            this.pageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(869F, 66.99998F);

            this.pageNumberInfo.Name = StringTable.ReadString(28342);

            this.pageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);

            this.pageNumberInfo.SizeF = new System.Drawing.SizeF(100F, 23F);

            this.pageNumberInfo.StylePriority.UseFont = false;

            this.pageNumberInfo.StylePriority.UseTextAlignment = false;

            this.pageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.pageNumberInfo.TextFormatString = StringTable.ReadString(28365);

            this.pageHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.titleLabel,
                        this.subtitleLabel});

            this.pageHeaderBand.HeightF = 89.99999F;

            this.pageHeaderBand.Name = StringTable.ReadString(28396);

            this.titleLabel.Font = new DevExpress.Drawing.DXFont(StringTable.ReadString(28007), 12F, DevExpress.Drawing.DXFontStyle.Bold);

            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(262.5417F, 0F);

            this.titleLabel.Name = StringTable.ReadString(28417);

            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);

            this.titleLabel.SizeF = new System.Drawing.SizeF(467.7083F, 41.04166F);

            this.titleLabel.StylePriority.UseFont = false;

            this.titleLabel.StylePriority.UseTextAlignment = false;

            this.titleLabel.Text = StringTable.ReadString(28440);

            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.subtitleLabel.Font = new DevExpress.Drawing.DXFont(StringTable.ReadString(28007), 12F, DevExpress.Drawing.DXFontStyle.Italic);

            this.subtitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(360.4584F, 41.04166F);

            this.subtitleLabel.Name = StringTable.ReadString(28477);

            this.subtitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);

            this.subtitleLabel.SizeF = new System.Drawing.SizeF(279.1667F, 48.95833F);

            this.subtitleLabel.StylePriority.UseFont = false;

            this.subtitleLabel.StylePriority.UseTextAlignment = false;

            this.subtitleLabel.Text = StringTable.ReadString(28504);

            this.subtitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.detailBand,
                        this.topMarginBand,
                        this.bottomMarginBand,
                        this.pageHeaderBand});

            this.Landscape = true;

            this.Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 102.0833F, 100F);

            this.PageHeight = 827;

            this.PageWidth = 1169;

            this.PaperKind = System.Drawing.Printing.PaperKind.A4;

            this.Version = StringTable.ReadString(28549);

            ((System.ComponentModel.ISupportInitialize)(diagram)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(firstView)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(firstSeries)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(secondView)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(secondSeries)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(thirdView)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(thirdSeries)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
