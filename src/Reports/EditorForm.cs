/*
 * Holds a form with two panels, each filling the form and holding one rich text box; the
 * constructor titles the form "file - folder", for example "bowls.txt - exports".
 */
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;

namespace Reports
{
    /// <summary>
    /// Shows an exported document in one of two editor panels: the first for text files, the
    /// second for PDF files. The caller hides the panel it does not use and loads the file.
    /// </summary>
    public class EditorForm : DevExpress.XtraEditors.XtraForm
    {
        public DockPanel FirstDockPanel;
        public DockPanel SecondDockPanel;
        public RichTextBox FirstEditor;
        public RichTextBox SecondEditor;

        public EditorForm(string folder, string file)
        {
            InitializeComponent();
            this.Text = file + " - " + folder;
        }

        private void InitializeComponent()
        {
            this.FirstDockPanel = new DockPanel();
            this.FirstEditor = new RichTextBox();
            this.SecondDockPanel = new DockPanel();
            this.SecondEditor = new RichTextBox();
            this.FirstDockPanel.SuspendLayout();
            this.SecondDockPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FirstDockPanel
            // 
            this.FirstDockPanel.Controls.Add(this.FirstEditor);
            this.FirstDockPanel.Dock = DockStyle.Fill;
            this.FirstDockPanel.Name = "FirstDockPanel";
            this.FirstDockPanel.Text = "Text document";
            // 
            // FirstEditor
            // 
            this.FirstEditor.Dock = DockStyle.Fill;
            this.FirstEditor.Name = "FirstEditor";
            // 
            // SecondDockPanel
            // 
            this.SecondDockPanel.Controls.Add(this.SecondEditor);
            this.SecondDockPanel.Dock = DockStyle.Fill;
            this.SecondDockPanel.Name = "SecondDockPanel";
            this.SecondDockPanel.Text = "PDF document";
            // 
            // SecondEditor
            // 
            this.SecondEditor.Dock = DockStyle.Fill;
            this.SecondEditor.Name = "SecondEditor";
            // 
            // EditorForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.SecondDockPanel);
            this.Controls.Add(this.FirstDockPanel);
            this.Name = "EditorForm";
            this.FirstDockPanel.ResumeLayout(false);
            this.SecondDockPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
