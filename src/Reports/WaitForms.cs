/*
 * Defines small fixed-border wait forms with no control box, showing a caption and a marquee bar;
 * ProgressSplash reuses LoadingSplash's layout and changes only the caption and name.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Reports
{
    /// <summary>
    /// The wait form that MainForm's first splash manager shows.
    /// </summary>
    public class LoadingSplash : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl captionLabel;
        private ProgressBar marqueeBar;

        public LoadingSplash()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.captionLabel = new DevExpress.XtraEditors.LabelControl();
            this.marqueeBar = new ProgressBar();
            this.SuspendLayout();
            // 
            // captionLabel
            // 
            this.captionLabel.Location = new Point(16, 14);
            this.captionLabel.Name = "captionLabel";
            this.captionLabel.Size = new Size(220, 18);
            this.captionLabel.Text = "Loading...";
            // 
            // marqueeBar
            // 
            this.marqueeBar.Location = new Point(16, 40);
            this.marqueeBar.Name = "marqueeBar";
            this.marqueeBar.Size = new Size(220, 14);
            this.marqueeBar.Style = ProgressBarStyle.Marquee;
            // 
            // LoadingSplash
            // 
            this.ClientSize = new Size(252, 70);
            this.Controls.Add(this.captionLabel);
            this.Controls.Add(this.marqueeBar);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.Name = "LoadingSplash";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// The wait form that MainForm's second splash manager shows while a report is built.
    /// </summary>
    public class ProgressSplash : LoadingSplash
    {
        public ProgressSplash()
        {
            // Found by its Name, so renaming captionLabel makes this lookup null and throws.
            this.Controls["captionLabel"].Text = "Building the report, please wait...";
            this.Name = "ProgressSplash";
        }
    }
}
