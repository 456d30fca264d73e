/*
 * Lets a user load a CSV file next to an existing table and copy six named columns from it into
 * that table by row position. The constructor binds the caller's table to the upper grid. Browse
 * parses the chosen file into importedTable, shows it in the lower grid and enables Save. Save
 * then writes into sourceTable, which is the caller's own object, so the caller sees the changes.
 * Save starts disabled and is enabled only after a parse succeeds, so it never runs before
 * importedTable is set.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraEditors;

using TorvaNor.AppCode;

namespace Reports
{
    /// <summary>
    /// ClassName : CsvViewerForm
    /// Description : View form for importing CSV results into a listing
    /// </summary>
    public class CsvViewerForm : XtraForm
    {
        #region [Load - Form initialization]

        /// <summary>
        /// Holds the caller's table reference, not a copy, and is written in place by Save.
        /// </summary>
        private DataTable sourceTable;
        private DataTable importedTable;

        /// <summary>
        /// Set on each file the dialog returns, even when parsing that file then fails.
        /// </summary>
        FileInfo selectedFile;

        #endregion
        #region [Main Function]
        /// <summary>
        /// Description : Form initialization
        /// </summary>
        /// <param name="dtGridView"></param>
        public CsvViewerForm(DataTable dtGridView)
        {
            InitializeComponent();

            sourceTable = dtGridView;

            // Show data 
            sourceGrid.DataSource = sourceTable;
            sourceGrid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// Description : Close form and return cancel button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region [ Convert CSV to Datatable ]

        /// <summary>
        /// Description: Convert CSV data to DataTable
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public DataTable ParseCsvFile(string filePath)
        {
            // The table is built apart from importedTable, so a file that fails to parse leaves
            // the previous import in place.
            DataTable table = new DataTable("Records");
            // Only the first line defines columns, all holding strings. Empty header names are
            // dropped, so "a,,b" gives two columns while its data lines split into three values
            // and Rows.Add throws. A repeated header name makes Columns.Add throw. An empty file
            // gives a table with no columns or rows.
            foreach (string itm in File.ReadLines(filePath).Take(1))
            {
                foreach (string value in itm.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    table.Columns.Add(value.Trim());
                }
            }

            // The file is opened a second time for the data lines; a line with fewer values than
            // columns leaves the remaining fields as DBNull.
            foreach (string itm in File.ReadLines(filePath).Skip(1))
            {
                // Data lines are split on every comma, so an empty field keeps its column; a line
                // with more values than header columns makes Rows.Add throw.
                table.Rows.Add(itm.Split(','));
            }

            return table;
        }

        /// <summary>
        /// Description: Convert CSV file into datatable using LINQ.
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public DataTable ParseCsvWithLinq(string filePath)
        {
            // Follows the same header and data rules as ParseCsvFile, but leaves the table
            // unnamed, and each ToList reads its lines fully before anything is added.
            DataTable table = new DataTable();

            File.ReadLines(filePath)
                .Take(1)
                .SelectMany(line => line.Split(new char[] { ',' },
                    StringSplitOptions.RemoveEmptyEntries)).ToList()
                .ForEach(line => table.Columns.Add(line.Trim()));

            File.ReadLines(filePath)
                .Skip(1)
                .Select(line => line.Split(',')).ToList()
                .ForEach(fields => table.Rows.Add(fields));

            return table;
        }

        /// <summary>
        /// Description: Browse CSV file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog fdlg = new OpenFileDialog();
            fdlg.Filter = AppMessage.CsvFilter;
            fdlg.FilterIndex = 1;
            fdlg.RestoreDirectory = true;

            // Cancelling the dialog leaves the current import and the Save state unchanged.
            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Get file name
                    selectedFile = new FileInfo(fdlg.FileName);                    
                    // This replaces importedTable, so browsing again discards the previous file's
                    // rows before save; a file that fails to parse keeps them.
                    importedTable = ParseCsvFile(selectedFile.FullName);

                    // Show data 
                     importedGrid.DataSource = importedTable;
                    btnSave.Enabled = true;
                }
                catch
                {
                    // Both open and parse failures land here; Save keeps its state, so an earlier
                    // import can still be saved.
                    MessageBox.Show(AppMessage.accesserror, AppMessage.header, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            fdlg.Dispose();
        }
        #endregion
        #region [Description]
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                int rowIndex = 0;
                // Rows pair by index: with 5 imported and 3 source rows, imported rows 3 and 4 are
                // skipped; with 2 imported and 3 source rows, source row 2 is left untouched.
                foreach (DataRow r in importedTable.Rows)
                {
                    if (rowIndex < sourceTable.Rows.Count)
                    {
                        // Each column is looked up by name on both tables; if either lacks it, the
                        // lookup throws, the warning below shows, and values copied before that
                        // point stay.
                        sourceTable.Rows[rowIndex]["Finding"] = r["Finding"];
                        sourceTable.Rows[rowIndex]["Store/Lab"] = r["Store/Lab"];
                        sourceTable.Rows[rowIndex]["Sample Lvl"] = r["Sample Lvl"];
                        sourceTable.Rows[rowIndex]["QTR Barcode"] = r["QTR Barcode"];
                        sourceTable.Rows[rowIndex]["Result"] = r["Result"];
                        sourceTable.Rows[rowIndex]["UID"] = r["UID"];

                        rowIndex++;
                    }
                }
                // Also reached when importedTable has no rows, as after an empty file.
                MessageBox.Show(AppMessage.savesuccess, AppMessage.header, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                MessageBox.Show(AppMessage.expcoldiff, AppMessage.header, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region [Designer]

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer;
        private System.Windows.Forms.DataGridView sourceGrid;
        private System.Windows.Forms.DataGridView importedGrid;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        /// <summary>
        /// Its click runs btnUpload_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSave;

        /// <summary>
        /// Releases the designer container's components, then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the source grid above the imported grid in a vertical split, with Browse and Save
        /// at the top and Cancel at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle sourceCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle importedCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.sourceGrid = new System.Windows.Forms.DataGridView();
            this.importedGrid = new System.Windows.Forms.DataGridView();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer.Panel1)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer.Panel2)).BeginInit();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importedGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.splitContainer.Horizontal = false;
            this.splitContainer.Location = new System.Drawing.Point(2, 48);
            this.splitContainer.Name = StringTable.ReadString(27649);
            this.splitContainer.Panel1.Controls.Add(this.sourceGrid);
            this.splitContainer.Panel1.Text = StringTable.ReadString(27694);
            this.splitContainer.Panel2.Controls.Add(this.importedGrid);
            this.splitContainer.Panel2.Text = StringTable.ReadString(27707);
            this.splitContainer.Size = new System.Drawing.Size(834, 462);
            this.splitContainer.SplitterPosition = 226;
            this.splitContainer.TabIndex = 0;
            // 
            // sourceGrid
            // 
            this.sourceGrid.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sourceGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sourceGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sourceGrid.Location = new System.Drawing.Point(0, 0);
            this.sourceGrid.Name = StringTable.ReadString(10745);
            sourceCellStyle.ForeColor = System.Drawing.Color.Black;
            this.sourceGrid.RowsDefaultCellStyle = sourceCellStyle;
            this.sourceGrid.Size = new System.Drawing.Size(830, 226);
            this.sourceGrid.TabIndex = 0;
            // 
            // importedGrid
            // 
            this.importedGrid.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.importedGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.importedGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.importedGrid.Location = new System.Drawing.Point(0, 0);
            this.importedGrid.Name = StringTable.ReadString(10899);
            importedCellStyle.ForeColor = System.Drawing.Color.Black;
            this.importedGrid.RowsDefaultCellStyle = importedCellStyle;
            this.importedGrid.Size = new System.Drawing.Size(830, 227);
            this.importedGrid.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(763, 514);
            this.btnCancel.Name = StringTable.ReadString(21790);
            this.btnCancel.Size = new System.Drawing.Size(66, 32);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = StringTable.ReadString(21813);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(4, 10);
            this.btnBrowse.Name = StringTable.ReadString(27720);
            this.btnBrowse.Size = new System.Drawing.Size(128, 32);
            this.btnBrowse.TabIndex = 26;
            this.btnBrowse.Text = StringTable.ReadString(27749);
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(138, 10);
            this.btnSave.Name = StringTable.ReadString(27792);
            this.btnSave.Size = new System.Drawing.Size(110, 32);
            this.btnSave.TabIndex = 27;
            this.btnSave.Text = StringTable.ReadString(27829);
            this.btnSave.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // CsvViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 560);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.splitContainer);
            this.IconOptions.Image = TorvaNor.Properties.Resources.MELRENIXLogo;
            this.MaximizeBox = false;
            this.Name = StringTable.ReadString(27860);
            this.Text = StringTable.ReadString(27879);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer.Panel1)).EndInit();
            this.splitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer.Panel2)).EndInit();
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sourceGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importedGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
