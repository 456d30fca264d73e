// Stand-in for DevExpress XtraReports and XtraPrinting: written for this project from its callers;
// not DevExpress code. A report lays its bands out on pages of its size, in hundredths of an inch
// drawn at one pixel each, and the print tool shows those pages in a plain preview window.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrinting
{
    [Flags]
    public enum BorderSide { None = 0, Top = 1, Bottom = 2 }

    public enum ImageSizeMode { Normal, Squeeze }

    public enum TextAlignment { TopLeft, MiddleCenter, MiddleRight }

    public class PaddingInfo
    {
        /// <summary>
        /// All five arguments are dropped in this stub, so padding never moves a control's text.
        /// DevExpress's PaddingInfo keeps them, and its controls inset their content by them.
        /// </summary>
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) { }
    }

    /// <summary>One laid-out page.</summary>
    public class Page
    {
        internal Page(Bitmap image) { Image = image; }

        internal Bitmap Image { get; }
    }

    public class PageList : List<Page> { }
}

namespace DevExpress.XtraReports.UI
{
    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);

    public class StyleProperties
    {
        public bool UseFont { get; set; }
        public bool UseTextAlignment { get; set; }
        public bool UseBorders { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
    }

    public class XRControl
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public PaddingInfo Padding { get; set; }
        public BorderSide Borders { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public DXFont Font { get; set; }
        public TextAlignment TextAlignment { get; set; }
        /// <summary>
        /// Nothing in this stub reads these flags: a control's own font when set, colours, borders
        /// and alignment always apply. In DevExpress they decide whether the control's own values
        /// or its style's win.
        /// </summary>
        public StyleProperties StylePriority { get; } = new StyleProperties();

        internal RectangleF Bounds(float left, float top) =>
            new RectangleF(left + LocationFloat.X, top + LocationFloat.Y, SizeF.Width, SizeF.Height);

        internal virtual void Draw(Graphics g, RectangleF bounds, Font reportFont, int pageNumber, int pageCount)
        {
            if (!BackColor.IsEmpty)
                using (var back = new SolidBrush(BackColor)) g.FillRectangle(back, bounds);
            DrawText(g, bounds, Text, reportFont);
            using (var pen = new Pen(BorderColor))
            {
                if ((Borders & BorderSide.Top) != 0) g.DrawLine(pen, bounds.Left, bounds.Top, bounds.Right, bounds.Top);
                if ((Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, bounds.Left, bounds.Bottom, bounds.Right, bounds.Bottom);
            }
        }

        protected void DrawText(Graphics g, RectangleF bounds, string text, Font reportFont)
        {
            if (string.IsNullOrEmpty(text)) return;
            var format = new StringFormat
            {
                Alignment = TextAlignment == TextAlignment.MiddleCenter ? StringAlignment.Center
                    : TextAlignment == TextAlignment.MiddleRight ? StringAlignment.Far : StringAlignment.Near,
                LineAlignment = TextAlignment == TextAlignment.TopLeft ? StringAlignment.Near : StringAlignment.Center,
            };
            Font font = Font?.ToFont() ?? reportFont;
            using (var brush = new SolidBrush(ForeColor))
                g.DrawString(text, font, brush, bounds, format);
            if (font != reportFont) font.Dispose();
        }
    }

    public class XRLabel : XRControl
    {
        /// <summary>
        /// Neither property is read when drawing here, so the label is no link. DrawString within
        /// the bounds wraps text whatever Multiline holds, unlike DevExpress, where NavigateUrl
        /// makes the label a hyperlink.
        /// </summary>
        public bool Multiline { get; set; }
        public string NavigateUrl { get; set; }
    }

    public class XRPageInfo : XRControl
    {
        /// <summary>Formatted with the page number and the page count.</summary>
        public string TextFormatString { get; set; }

        internal override void Draw(Graphics g, RectangleF bounds, Font reportFont, int pageNumber, int pageCount)
        {
            DrawText(g, bounds, string.Format(TextFormatString ?? "{0}", pageNumber, pageCount), reportFont);
        }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }

        /// <summary>Squeeze shrinks the image to fit, keeping its shape.</summary>
        internal override void Draw(Graphics g, RectangleF bounds, Font reportFont, int pageNumber, int pageCount)
        {
            if (Image == null) return;
            float scale = Sizing == ImageSizeMode.Squeeze
                ? Math.Min(1, Math.Min(bounds.Width / Image.Width, bounds.Height / Image.Height)) : 1;
            g.DrawImage(Image, bounds.Left, bounds.Top, Image.Width * scale, Image.Height * scale);
        }
    }

    public class XRChart : XRControl, ISupportInitialize
    {
        readonly ChartModel model = new ChartModel();

        public SeriesCollection Series => model.Series;
        public Diagram Diagram { get => model.Diagram; set => model.Diagram = value; }
        public Legend Legend => model.Legend;

        public Series[] SeriesSerializable
        {
            get => model.Series.ToArray();
            set { model.Series.Clear(); model.Series.AddRange(value); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal override void Draw(Graphics g, RectangleF bounds, Font reportFont, int pageNumber, int pageCount)
        {
            model.Draw(g, Rectangle.Round(bounds), reportFont);
            base.Draw(g, bounds, reportFont, pageNumber, pageCount);
        }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        public void AddRange(XRControl[] controls)
        {
            foreach (XRControl control in controls) Add(control);
        }
    }

    public class Band
    {
        public XRControlCollection Controls { get; } = new XRControlCollection();
        public float HeightF { get; set; } = 100;
        public string Name { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }

        public event BeforePrintEventHandler BeforePrint;

        /// <summary>Raises BeforePrint; false when a handler cancels the band.</summary>
        internal bool RaiseBeforePrint()
        {
            var e = new CancelEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel;
        }
    }

    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class PageHeaderBand : Band { }
    public class DetailBand : Band { }

    public class BandCollection : Collection<Band>
    {
        public void AddRange(Band[] bands)
        {
            foreach (Band band in bands) Add(band);
        }
    }

    public class XtraReport : Component, ISupportInitialize
    {
        public BandCollection Bands { get; } = new BandCollection();
        /// <summary>
        /// Landscape and PaperKind are only stored in this stub, and pages are always PageWidth by
        /// PageHeight. DevExpress swaps the page's width and height for Landscape and takes its
        /// size from PaperKind.
        /// </summary>
        public bool Landscape { get; set; }
        public DXMargins Margins { get; set; } = new DXMargins(100, 100, 100, 100);
        public int PageHeight { get; set; } = 1100;
        public int PageWidth { get; set; } = 850;
        public PaperKind PaperKind { get; set; }
        public string Version { get; set; }
        public DXFont Font { get; set; }

        /// <summary>The pages made by CreateDocument, and any pages added to them.</summary>
        public PageList Pages { get; } = new PageList();

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Lays the bands out: the margins on every page, the report header once, the page
        /// header at the top of each page, then the detail band, on a new page where it does not fit.</summary>
        public void CreateDocument()
        {
            Pages.Clear();
            var content = new List<Band>();
            content.AddRange(Bands.OfType<ReportHeaderBand>());
            content.AddRange(Bands.OfType<DetailBand>().Where(band => band.RaiseBeforePrint()));
            var pageBands = new List<List<Band>> { new List<Band>() };
            float contentTop = Margins.Top + Bands.OfType<PageHeaderBand>().Sum(band => band.HeightF);
            float bottom = PageHeight - Margins.Bottom, y = contentTop;
            foreach (Band band in content)
            {
                if (y + band.HeightF > bottom && pageBands.Last().Count > 0)
                {
                    pageBands.Add(new List<Band>());
                    y = contentTop;
                }
                pageBands.Last().Add(band);
                y += band.HeightF;
            }
            using (Font font = (Font ?? new DXFont("Arial", 9.75F)).ToFont())
            {
                for (int i = 0; i < pageBands.Count; i++)
                {
                    var image = new Bitmap(PageWidth, PageHeight);
                    using (Graphics g = Graphics.FromImage(image))
                    {
                        g.Clear(Color.White);
                        float top = 0;
                        foreach (Band band in Bands.OfType<TopMarginBand>()) DrawBand(g, band, top, font, i + 1, pageBands.Count);
                        top = Margins.Top;
                        foreach (Band band in Bands.OfType<PageHeaderBand>().Concat(pageBands[i]))
                        {
                            DrawBand(g, band, top, font, i + 1, pageBands.Count);
                            top += band.HeightF;
                        }
                        foreach (Band band in Bands.OfType<BottomMarginBand>()) DrawBand(g, band, bottom, font, i + 1, pageBands.Count);
                    }
                    Pages.Add(new Page(image));
                }
            }
        }

        void DrawBand(Graphics g, Band band, float top, Font font, int pageNumber, int pageCount)
        {
            foreach (XRControl control in band.Controls)
                control.Draw(g, control.Bounds(Margins.Left, top), font, pageNumber, pageCount);
        }
    }

    /// <summary>Shows a report's pages in a preview window.</summary>
    public class ReportPrintTool
    {
        readonly XtraReport report;
        PrintPreviewForm previewForm;

        public ReportPrintTool(XtraReport report, bool createDocument)
        {
            this.report = report;
            if (createDocument && report.Pages.Count == 0) report.CreateDocument();
        }

        public PrintPreviewForm PreviewForm => previewForm ?? (previewForm = new PrintPreviewForm(report.Pages));

        public void ShowRibbonPreview() => PreviewForm.Show();
    }

    public class PrintPreviewForm : Form
    {
        internal PrintPreviewForm(PageList pages)
        {
            Text = "Preview";
            Size = new Size(1000, 700);
            PrintControl = new PrintControl(pages) { Dock = DockStyle.Fill };
            Controls.Add(PrintControl);
        }

        public PrintControl PrintControl { get; }
    }

    /// <summary>Pages drawn in rows, a given number across.</summary>
    public class PrintControl : ScrollableControl
    {
        const int Gap = 10;
        readonly PageList pages;
        int columns = 1;

        internal PrintControl(PageList pages)
        {
            this.pages = pages;
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = Color.DimGray;
        }

        /// <summary>
        /// The rows argument is ignored here: pages are laid out in rows of the given number of
        /// columns and reached by scrolling. DevExpress uses both arguments to set how many pages
        /// the view shows.
        /// </summary>
        public void SetPageView(int columns, int rows)
        {
            this.columns = Math.Max(1, columns);
            Invalidate();
        }

        float Scale => pages.Count == 0 ? 1 : Math.Min(1, (ClientSize.Width - Gap * (columns + 1)) / (float)(columns * pages[0].Image.Width));

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (pages.Count == 0) return;
            int rowCount = (pages.Count + columns - 1) / columns;
            AutoScrollMinSize = new Size(0, (int)(rowCount * (pages[0].Image.Height * Scale + Gap)) + Gap);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float scale = Scale;
            for (int i = 0; i < pages.Count; i++)
            {
                Bitmap image = pages[i].Image;
                float x = Gap + i % columns * (image.Width * scale + Gap);
                float y = Gap + i / columns * (image.Height * scale + Gap) + AutoScrollPosition.Y;
                e.Graphics.DrawImage(image, x, y, image.Width * scale, image.Height * scale);
            }
        }
    }
}
