/*
 * Builds a landscape A4 report whose detail band holds one line chart: each parent-table row
 * becomes a series, and each checked channel whose name parses as a number adds a point at that
 * position. The constructor stores the tables, channel names and drop settings and sets the
 * subtitle. The chart is filled only when the detail band is about to print, through
 * Detail_BeforePrint and FillChart. The logo, address, date, signature and footer controls get no
 * content in this class.
 */
namespace Reports {
    /// <summary>
    /// Compares the deflection bowls of all stations for one drop number: one series per station,
    /// with the sensor positions of the checked channels along the X axis.
    /// </summary>
    public class ComparisonReport : DevExpress.XtraReports.UI.XtraReport {

        /// <summary>
        /// Readings, found per station through this table's first parent relation; columns are read
        /// by index: 2 is the drop number, 3 the load, and 6 onward the channel values.
        /// </summary>
        private System.Data.DataTable detailTable;

        private System.Data.DataTable parentTable;

        private string[] columnNames;

        private int dropNumber;

        private bool normalize;

        private int normalizeBase;

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;

        private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand;

        private DevExpress.XtraReports.UI.DetailBand detailBand;

        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;

        public DevExpress.XtraReports.UI.XRPictureBox logoPicture;

        public DevExpress.XtraReports.UI.XRLabel addressLabel;

        public DevExpress.XtraReports.UI.XRLabel titleLabel;

        private DevExpress.XtraReports.UI.XRLabel subtitleLabel;

        public DevExpress.XtraReports.UI.XRChart chart;

        private DevExpress.XtraReports.UI.XRLabel dateCaptionLabel;

        public DevExpress.XtraReports.UI.XRLabel dateLabel;

        public DevExpress.XtraReports.UI.XRPictureBox signaturePicture;

        public DevExpress.XtraReports.UI.XRLabel separatorLabel;

        public DevExpress.XtraReports.UI.XRLabel footerNoteLabel;

        private DevExpress.XtraReports.UI.XRPageInfo pageInfo;

        /// <summary>
        /// The caller also hands in the plate factor, the report mode chosen in the filter panel
        /// and the column shift; nothing in the program says what this report does with them.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        public ComparisonReport(System.Data.DataTable detailTable, System.Data.DataTable parentTable, string[] columnNames, int dropNumber, bool normalize, int normalizeBase, double plateArea, bool useMode, int mode, int columnShift) {

            // Must run first: it creates subtitleLabel, which is written below.
            this.InitializeComponent();

            this.detailTable = detailTable;

            this.parentTable = parentTable;

            this.columnNames = columnNames;

            this.dropNumber = dropNumber;

            this.normalize = normalize;

            this.normalizeBase = normalizeBase;

            if (this.normalize) {

                this.subtitleLabel.Text = ("Drop " + dropNumber.ToString() + ", normalised to load " + normalizeBase.ToString());

            } else {

                this.subtitleLabel.Text = ("Drop " + dropNumber.ToString() + ", as measured");
            }
        }

        /// <summary>
        /// Each station contributes the reading with the chosen drop number, or its last reading
        /// when it has no such drop. A checked channel at list position i sits in column 6 + i, as
        /// in the chart reports, and its name gives its position; a name that is not a number (the
        /// difference entry) is left out. Normalising divides by the reading's load in column 3
        /// and multiplies by the unit count, as the chart reports do.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        private void FillChart() {

            // Clearing makes each call rebuild the series instead of adding to those of an earlier
            // print pass.
            this.chart.Series.Clear();

            // Relies on the detail table's first parent relation linking readings to the stations
            // in parentTable.
            System.Data.DataRelation relation = this.detailTable.ParentRelations[0];

            foreach (System.Data.DataRow station in this.parentTable.Rows) {

                System.Data.DataRow[] readings = station.GetChildRows(relation);

                // A station with no readings gets no series, so it is absent from the legend.
                if (readings.Length == 0) {

                    continue;
                }

                // Starts from the last child row; the loop replaces it with the first row whose
                // column 2 equals dropNumber. Example: drops 1, 2, 3 with dropNumber 5 give the
                // drop 3 row.
                System.Data.DataRow reading = readings[(readings.Length - 1)];

                foreach (System.Data.DataRow candidate in readings) {

                    if (System.Convert.ToInt32(candidate[2]) == this.dropNumber) {

                        reading = candidate;

                        break;
                    }
                }

                DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series();

                series.Name = System.Convert.ToString(station[0]);

                // Numerical, so points sit at their sensor positions rather than evenly spaced in
                // list order.
                series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;

                for (int i = 0; i < this.columnNames.Length; i++) {

                    double position;

                    // Skipping does not shift the columns: names "0", "diff", "300" read columns 6
                    // and 8.
                    if (this.columnNames[i] == null || !double.TryParse(this.columnNames[i], out position)) {

                        continue;
                    }

                    double deflection = System.Convert.ToDouble(reading[6 + i]);

                    if (this.normalize) {

                        // Example: 412 at load 51.3 with base 50 gives 412 / 51.3 * 50 = 401.56,
                        // rounded to 402. A load of 0 gives infinity or NaN, not an exception,
                        // because this is double division.
                        deflection = System.Math.Round(deflection / System.Convert.ToDouble(reading[3]) * System.Convert.ToDouble(this.normalizeBase), 0);
                    }

                    series.Points.Add(new DevExpress.XtraCharts.SeriesPoint(position, deflection));
                }

                this.chart.Series.Add(series);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {

            this.FillChart();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerStepThrough()]
        protected override void Dispose(bool disposing) {

            if ((disposing && (this.components != null))) {

                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out A4 landscape: logo and address in the top margin, title and subtitle in the
        /// report header, the chart in the detail band, and date, signature, footer note and page
        /// number in the bottom margin.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeComponent() {

            DevExpress.XtraCharts.XYDiagram diagram = new DevExpress.XtraCharts.XYDiagram();

            this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();

            this.logoPicture = new DevExpress.XtraReports.UI.XRPictureBox();

            this.addressLabel = new DevExpress.XtraReports.UI.XRLabel();

            this.reportHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();

            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();

            this.subtitleLabel = new DevExpress.XtraReports.UI.XRLabel();

            this.detailBand = new DevExpress.XtraReports.UI.DetailBand();

            this.chart = new DevExpress.XtraReports.UI.XRChart();

            this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();

            this.dateCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();

            this.dateLabel = new DevExpress.XtraReports.UI.XRLabel();

            this.signaturePicture = new DevExpress.XtraReports.UI.XRPictureBox();

            this.separatorLabel = new DevExpress.XtraReports.UI.XRLabel();

            this.footerNoteLabel = new DevExpress.XtraReports.UI.XRLabel();

            this.pageInfo = new DevExpress.XtraReports.UI.XRPageInfo();

            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(diagram)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.topMarginBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.logoPicture,
                        this.addressLabel});

            this.topMarginBand.HeightF = 102.0833F;

            this.topMarginBand.Name = "topMarginBand";

            this.logoPicture.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);

            this.logoPicture.Name = "logoPicture";

            this.logoPicture.SizeF = new System.Drawing.SizeF(197.5776F, 102.0833F);

            this.logoPicture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;

            this.addressLabel.Font = new DevExpress.Drawing.DXFont("Arial", 8F);

            this.addressLabel.LocationFloat = new DevExpress.Utils.PointFloat(748.1668F, 0F);

            this.addressLabel.Multiline = true;

            this.addressLabel.Name = "addressLabel";

            this.addressLabel.SizeF = new System.Drawing.SizeF(220.8332F, 102.0833F);

            this.addressLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.reportHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.titleLabel,
                        this.subtitleLabel});

            this.reportHeaderBand.HeightF = 90F;

            this.reportHeaderBand.Name = "reportHeaderBand";

            this.titleLabel.Font = new DevExpress.Drawing.DXFont("Arial", 12F, DevExpress.Drawing.DXFontStyle.Bold);

            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(262.5417F, 0F);

            this.titleLabel.Name = "titleLabel";

            this.titleLabel.SizeF = new System.Drawing.SizeF(467.7083F, 41.04166F);

            this.titleLabel.Text = "Deflection Bowls";

            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.subtitleLabel.Font = new DevExpress.Drawing.DXFont("Arial", 12F, DevExpress.Drawing.DXFontStyle.Italic);

            this.subtitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(262.5417F, 41.04166F);

            this.subtitleLabel.Name = "subtitleLabel";

            this.subtitleLabel.SizeF = new System.Drawing.SizeF(467.7083F, 48.95833F);

            this.subtitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.chart});

            this.detailBand.HeightF = 530F;

            this.detailBand.Name = "detailBand";

            this.detailBand.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.Detail_BeforePrint);

            diagram.AxisX.Title.Text = "Sensor position";

            diagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;

            diagram.AxisY.Title.Text = "Deflection";

            diagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;

            this.chart.Diagram = diagram;

            this.chart.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);

            this.chart.Name = "chart";

            this.chart.SizeF = new System.Drawing.SizeF(949F, 524F);

            this.bottomMarginBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.dateCaptionLabel,
                        this.dateLabel,
                        this.signaturePicture,
                        this.separatorLabel,
                        this.footerNoteLabel,
                        this.pageInfo});

            this.bottomMarginBand.Name = "bottomMarginBand";

            this.dateCaptionLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);

            this.dateCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(720.7198F, 0F);

            this.dateCaptionLabel.Name = "dateCaptionLabel";

            this.dateCaptionLabel.SizeF = new System.Drawing.SizeF(90.28593F, 22.99999F);

            this.dateCaptionLabel.Text = "Date:";

            this.dateLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;

            this.dateLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);

            this.dateLabel.LocationFloat = new DevExpress.Utils.PointFloat(811.0057F, 0F);

            this.dateLabel.Name = "dateLabel";

            this.dateLabel.SizeF = new System.Drawing.SizeF(157.9943F, 22.99999F);

            this.dateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.signaturePicture.LocationFloat = new DevExpress.Utils.PointFloat(1F, 7F);

            this.signaturePicture.Name = "signaturePicture";

            this.signaturePicture.SizeF = new System.Drawing.SizeF(180.2254F, 46.99079F);

            this.signaturePicture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;

            this.separatorLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top;

            this.separatorLabel.LocationFloat = new DevExpress.Utils.PointFloat(1F, 54F);

            this.separatorLabel.Name = "separatorLabel";

            this.separatorLabel.SizeF = new System.Drawing.SizeF(180.2253F, 23F);

            this.footerNoteLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);

            this.footerNoteLabel.LocationFloat = new DevExpress.Utils.PointFloat(1F, 77F);

            this.footerNoteLabel.Name = "footerNoteLabel";

            this.footerNoteLabel.SizeF = new System.Drawing.SizeF(180.2253F, 23F);

            this.pageInfo.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);

            this.pageInfo.LocationFloat = new DevExpress.Utils.PointFloat(869F, 67F);

            this.pageInfo.Name = "pageInfo";

            this.pageInfo.SizeF = new System.Drawing.SizeF(100F, 23F);

            this.pageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.pageInfo.TextFormatString = "Page {0} of {1}";

            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.topMarginBand,
                        this.reportHeaderBand,
                        this.detailBand,
                        this.bottomMarginBand});

            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);

            this.Landscape = true;

            this.Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 102.0833F, 100F);

            this.PageHeight = 827;

            this.PageWidth = 1169;

            this.PaperKind = System.Drawing.Printing.PaperKind.A4;

            ((System.ComponentModel.ISupportInitialize)(diagram)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
