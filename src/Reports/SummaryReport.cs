/*
 * Defines a landscape A4 DevExpress report layout. The top margin holds a logo and an address, and
 * the report header holds a title and subtitle. The detail band holds three hyperlink labels above
 * a photo. The bottom margin holds a signature, a name, page numbering and a confidentiality
 * strip. Callers fill the public controls with text and images after construction.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Reports
{
    public class SummaryReport : XtraReport
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its height of 102.0833 equals the top margin set at the end of InitializeComponent, so
        /// the logo and address fill that margin exactly.
        /// </summary>
        private TopMarginBand topMarginBand;
        private BottomMarginBand bottomMarginBand;
        private DetailBand detailBand;
        private ReportHeaderBand reportHeaderBand;
        public XRLabel titleLabel;
        public XRLabel subtitleLabel;
        public XRPageInfo pageInfo;
        private XRLabel confidentialLabel;
        public XRLabel timeLabel;
        public XRLabel dateLabel;
        public XRPictureBox logoPictureBox;
        public XRLabel addressLabel;
        public XRPictureBox photoPictureBox;
        public XRLabel lineLabel;
        public XRPictureBox signaturePictureBox;
        public XRLabel nameLabel;
        private XRLabel level4LinkLabel;
        private XRLabel level3LinkLabel;
        private XRLabel recurringLinkLabel;

        [DebuggerNonUserCode]
        [DebuggerStepThrough]
        public SummaryReport()
        {
            // Builds every band and control, so the public fields stay null until this call
            // returns.
            InitializeComponent();
        }

        [DebuggerNonUserCode]
        [DebuggerStepThrough]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        [DebuggerStepThrough]
        [DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
            this.logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.addressLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lineLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.signaturePictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.nameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.confidentialLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.timeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.dateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.detailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.level4LinkLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.photoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.reportHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.subtitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.recurringLinkLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.level3LinkLabel = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // topMarginBand
            // 
            this.topMarginBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.logoPictureBox,
            this.addressLabel});
            this.topMarginBand.HeightF = 102.0833F;
            this.topMarginBand.Name = "topMarginBand";
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.SizeF = new System.Drawing.SizeF(197.5776F, 102.0833F);
            this.logoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // addressLabel
            // 
            this.addressLabel.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.addressLabel.LocationFloat = new DevExpress.Utils.PointFloat(706.1365F, 0F);
            this.addressLabel.Multiline = true;
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.addressLabel.SizeF = new System.Drawing.SizeF(262.8635F, 102.0833F);
            this.addressLabel.StylePriority.UseFont = false;
            this.addressLabel.StylePriority.UseTextAlignment = false;
            this.addressLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // bottomMarginBand
            // 
            this.bottomMarginBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineLabel,
            this.signaturePictureBox,
            this.nameLabel,
            this.pageInfo,
            this.confidentialLabel,
            this.timeLabel,
            this.dateLabel});
            this.bottomMarginBand.Name = "bottomMarginBand";
            // 
            // lineLabel
            // 
            this.lineLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.lineLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.000228F, 53.99998F);
            this.lineLabel.Multiline = true;
            this.lineLabel.Name = "lineLabel";
            this.lineLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lineLabel.SizeF = new System.Drawing.SizeF(180.2253F, 23F);
            this.lineLabel.StylePriority.UseBorders = false;
            // 
            // signaturePictureBox
            // 
            this.signaturePictureBox.LocationFloat = new DevExpress.Utils.PointFloat(1.000369F, 7.009193F);
            this.signaturePictureBox.Name = "signaturePictureBox";
            this.signaturePictureBox.SizeF = new System.Drawing.SizeF(180.2254F, 46.99079F);
            this.signaturePictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // nameLabel
            // 
            this.nameLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.nameLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.000228F, 76.99998F);
            this.nameLabel.Multiline = true;
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.nameLabel.SizeF = new System.Drawing.SizeF(180.2253F, 23.00002F);
            this.nameLabel.StylePriority.UseFont = false;
            // 
            // pageInfo
            // 
            this.pageInfo.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.pageInfo.LocationFloat = new DevExpress.Utils.PointFloat(869F, 67F);
            this.pageInfo.Name = "pageInfo";
            this.pageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfo.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.pageInfo.StylePriority.UseFont = false;
            this.pageInfo.StylePriority.UseTextAlignment = false;
            this.pageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.pageInfo.TextFormatString = "Page {0} of {1}";
            // 
            // confidentialLabel
            // 
            this.confidentialLabel.BackColor = System.Drawing.Color.Gainsboro;
            this.confidentialLabel.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.confidentialLabel.LocationFloat = new DevExpress.Utils.PointFloat(276.0417F, 61.79169F);
            this.confidentialLabel.Name = "confidentialLabel";
            this.confidentialLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.confidentialLabel.SizeF = new System.Drawing.SizeF(428.5417F, 18.83331F);
            this.confidentialLabel.StylePriority.UseBackColor = false;
            this.confidentialLabel.StylePriority.UseFont = false;
            this.confidentialLabel.StylePriority.UseTextAlignment = false;
            this.confidentialLabel.Text = "Company Confidential";
            this.confidentialLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // timeLabel
            // 
            this.timeLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.timeLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.timeLabel.LocationFloat = new DevExpress.Utils.PointFloat(811.0058F, 0F);
            this.timeLabel.Name = "amountLabel";
            this.timeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.timeLabel.SizeF = new System.Drawing.SizeF(157.9943F, 22.99999F);
            this.timeLabel.StylePriority.UseBorders = false;
            this.timeLabel.StylePriority.UseFont = false;
            this.timeLabel.StylePriority.UseTextAlignment = false;
            this.timeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // dateLabel
            // 
            this.dateLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.dateLabel.LocationFloat = new DevExpress.Utils.PointFloat(720.7198F, 0F);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.dateLabel.SizeF = new System.Drawing.SizeF(90.28593F, 22.99999F);
            this.dateLabel.StylePriority.UseFont = false;
            this.dateLabel.Text = "www.reportvendor.example";
            // 
            // detailBand
            // 
            this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.level3LinkLabel,
            this.recurringLinkLabel,
            this.level4LinkLabel,
            this.photoPictureBox});
            this.detailBand.HeightF = 495.8334F;
            this.detailBand.Name = "detailBand";
            // 
            // level4LinkLabel
            // 
            this.level4LinkLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            this.level4LinkLabel.ForeColor = System.Drawing.Color.DodgerBlue;
            this.level4LinkLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.level4LinkLabel.Multiline = true;
            this.level4LinkLabel.Name = "level4LinkLabel";
            this.level4LinkLabel.NavigateUrl = "https://docs.intranet.example/local-agile/StandardActivity/Auto_Ground/PPR_PHOTO_FR" +
    "ONT_WINDSHIELD_-_05_000_040/Forms/AllItems.aspx";
            this.level4LinkLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.level4LinkLabel.SizeF = new System.Drawing.SizeF(214.1832F, 17.79167F);
            this.level4LinkLabel.StylePriority.UseFont = false;
            this.level4LinkLabel.StylePriority.UseForeColor = false;
            this.level4LinkLabel.Text = "CCRE_L4_Auto_Ground_PPR_PHOTO_FRONT_WINDSHIELD_-_05_000_040";
            // 
            // photoPictureBox
            // 
            this.photoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 41.74998F);
            this.photoPictureBox.Name = "photoPictureBox";
            this.photoPictureBox.SizeF = new System.Drawing.SizeF(949F, 444.0834F);
            this.photoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // reportHeaderBand
            // 
            this.reportHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.titleLabel,
            this.subtitleLabel});
            this.reportHeaderBand.Name = "reportHeaderBand";
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new DevExpress.Drawing.DXFont("Arial", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(262.5417F, 0F);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(467.7083F, 41.04166F);
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UseTextAlignment = false;
            this.titleLabel.Text = "Audit Report";
            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // subtitleLabel
            // 
            this.subtitleLabel.Font = new DevExpress.Drawing.DXFont("Arial", 12F, DevExpress.Drawing.DXFontStyle.Italic);
            this.subtitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(360.4584F, 41.04166F);
            this.subtitleLabel.Name = "subtitleLabel";
            this.subtitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.subtitleLabel.SizeF = new System.Drawing.SizeF(279.1667F, 48.95833F);
            this.subtitleLabel.StylePriority.UseFont = false;
            this.subtitleLabel.StylePriority.UseTextAlignment = false;
            this.subtitleLabel.Text = "Audit School XXXX";
            this.subtitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // recurringLinkLabel
            // 
            this.recurringLinkLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            this.recurringLinkLabel.ForeColor = System.Drawing.Color.DodgerBlue;
            this.recurringLinkLabel.LocationFloat = new DevExpress.Utils.PointFloat(214.1832F, 0F);
            this.recurringLinkLabel.Multiline = true;
            this.recurringLinkLabel.Name = "recurringLinkLabel";
            this.recurringLinkLabel.NavigateUrl = "https://docs.intranet.example/local-agile/StandardActivity/Auto_Ground_FA/PPR_PHOTO" +
    "_FRONT_WINDSHIELD_-_05_000_040/Forms/AllItems.aspx";
            this.recurringLinkLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.recurringLinkLabel.SizeF = new System.Drawing.SizeF(214.1832F, 17.79167F);
            this.recurringLinkLabel.StylePriority.UseFont = false;
            this.recurringLinkLabel.StylePriority.UseForeColor = false;
            this.recurringLinkLabel.Text = "Space_Auto_Ground_Recurring_Qual_SPACE_PR Software_RE_SW_Audits";
            // 
            // level3LinkLabel
            // 
            this.level3LinkLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            this.level3LinkLabel.ForeColor = System.Drawing.Color.DodgerBlue;
            this.level3LinkLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17.79165F);
            this.level3LinkLabel.Multiline = true;
            this.level3LinkLabel.Name = "level3LinkLabel";
            this.level3LinkLabel.NavigateUrl = "https://docs.intranet.example/local-agile/StandardActivity/Auto_Ground_FA/PPR_PHOTO" +
    "_FRONT_WINDSHIELD_-_05_000_040/Forms/AllItems.aspx";
            this.level3LinkLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.level3LinkLabel.SizeF = new System.Drawing.SizeF(214.1832F, 17.79167F);
            this.level3LinkLabel.StylePriority.UseFont = false;
            this.level3LinkLabel.StylePriority.UseForeColor = false;
            this.level3LinkLabel.Text = "CCRE_L3_Auto_Ground_FA_L3_150_Molding";
            // 
            // SummaryReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.topMarginBand,
            this.bottomMarginBand,
            this.detailBand,
            this.reportHeaderBand});
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(100F, 100F, 102.0833F, 100F);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "25.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
