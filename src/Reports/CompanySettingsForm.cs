/*
 * Lets the user edit company report settings kept in Properties.Settings.Default: a company
 * address, a logo image, a staff signature image, and a staff name and position. Images are stored
 * as file paths and read into Bitmaps when the form loads, while the text fields are copied into
 * the settings only when Save is clicked. The Load handler fills the controls while selectedOption
 * is "", so filling them does not count as an edit, and then sets it to "Saved". After that, an
 * edit, browse or remove shows lblStatus and enables Save, and Save hides the label and disables
 * itself again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Properties = TorvaNor.Properties;

namespace Reports
{

    public class CompanySettingsForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This is "" while the form is loading and "Saved" once loading is done. The browse and
        /// text handlers only flag unsaved changes when it isn't "".
        /// </summary>
        string selectedOption;
        /// <summary>
        /// Holds dockManager1, which is created with this container, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Wired in InitializeComponent to btnClose_Click, so it asks before closing the form;
        /// btnSave_Click disables it.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        /// <summary>
        /// Unsaved-changes label, hidden when the form is built and again after each Save.
        /// </summary>
        private System.Windows.Forms.Label lblStatus;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraTab.XtraTabControl tabPane1;
        private DevExpress.XtraTab.XtraTabPage tabNavigationPage1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblSignature;
        private DevExpress.XtraEditors.SimpleButton btnSaveAddress;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnLoadAddress;
        private DevExpress.XtraEditors.TextEdit txtPosition;
        private DevExpress.XtraEditors.TextEdit txtStaffName;
        private DevExpress.XtraEditors.LabelControl lblPosition;
        private DevExpress.XtraEditors.LabelControl lblStaffName;
        private DevExpress.XtraEditors.SimpleButton btnRemoveSignature;
        private DevExpress.XtraEditors.PictureEdit picSignature;
        private DevExpress.XtraEditors.SimpleButton btnBrowseSignature;
        private DevExpress.XtraEditors.LabelControl lblLogo;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private System.Windows.Forms.RichTextBox txtAddress;
        private DevExpress.XtraEditors.SimpleButton btnRemoveLogo;
        private DevExpress.XtraEditors.PictureEdit picLogo;
        private DevExpress.XtraEditors.SimpleButton btnBrowseLogo;

        public CompanySettingsForm()
        {
            InitializeComponent();
        }

        void btnBrowseLogo_Click(object sender, System.EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "png files (*.png)|*.png";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The new image is read before the old one is released, which frees its file.
                    Bitmap image = new Bitmap(dlg.FileName);
                    picLogo.Image?.Dispose();
                    picLogo.Image = image;
                    // The chosen path replaces the stored logo path in memory at once and reaches
                    // disk only when btnSave_Click calls Settings.Save; a null setting is left as
                    // it is.
                    if (Properties.Settings.Default.CompanyLogo != null)
                    {
                        Properties.Settings.Default.CompanyLogo = dlg.FileName;
                    }
                    // Only a chosen image shows the unsaved label and enables Save.
                    if (selectedOption != "")
                    {
                        lblStatus.Visible = true;
                        btnSave.Enabled = true;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure, such as an unreadable PNG, is shown with its cause and leaves the
                // form as it was.
                MessageBox.Show("Failed loading image: " + ex.Message, "Image", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        
        }

        /// <summary>
        /// Unlike browsing, removing flags unsaved changes without checking selectedOption, and
        /// blanks the stored path, so the Load handler, which reads only a non-empty path, shows no
        /// logo next time.
        /// </summary>
        private void btnRemoveLogo_Click(object sender, EventArgs e)
        {
            picLogo.Image?.Dispose();
            picLogo.Image = null;
            lblStatus.Visible = true;

           
                btnSave.Enabled = true;
            

            Properties.Settings.Default.CompanyLogo = "";
        }

        /// <summary>
        /// Works as btnRemoveLogo_Click does, but for the signature image and its stored path.
        /// </summary>
        private void btnRemoveSignature_Click(object sender, EventArgs e)
        {
            picSignature.Image?.Dispose();
            picSignature.Image = null;
            lblStatus.Visible = true;


            btnSave.Enabled = true;
            

            Properties.Settings.Default.staffSignature = "";

        }

        /// <summary>
        /// Same flow as btnBrowseLogo_Click, but for the signature: the new Bitmap is made before
        /// the old image is disposed, and a failure only shows a warning.
        /// </summary>
        private void btnBrowseSignature_Click(object sender, System.EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "png files (*.png)|*.png";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Bitmap image = new Bitmap(dlg.FileName);
                    picSignature.Image?.Dispose();
                    picSignature.Image = image;
                    if (Properties.Settings.Default.staffSignature != null)
                    {
                        Properties.Settings.Default.staffSignature = dlg.FileName;
                    }

                    if (selectedOption != "")
                    {
                        lblStatus.Visible = true;
                        btnSave.Enabled = true;
                    }
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed loading image: " + ex.Message, "Image", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Handles btnRefresh and closes only after the user confirms; closing does not call
        /// Settings.Save, so nothing is persisted here.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
          
            if (MessageBox.Show("Are you sure you wish to close settings form?", "Close", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Close();
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Same confirmation as btnClose_Click; its caption is the same string table entry as
            // the form's title.
            if (MessageBox.Show("Are you sure you wish to close settings form?", StringTable.ReadString(21158),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Close();
            }
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            
            // Puts the single page first and selects it before any field is filled.
            tabPane1.TabPages.Move(0, tabNavigationPage1);
            tabPane1.SelectedTabPage = tabNavigationPage1;
            // Set before the controls are filled so that their TextChanged events, handled by
            // txtSettings_TextChanged, do not mark the form as changed.
            selectedOption = "";
            txtAddress.Text = Properties.Settings.Default.CompanyAddress;
            // A stored path that no longer points to a readable image shows no picture, and the
            // rest of the loading goes on.
            if (Properties.Settings.Default.CompanyLogo != "")
            {
                try
                {
                    picLogo.Image = new Bitmap(Properties.Settings.Default.CompanyLogo);
                }
                catch (Exception)
                {
                }
            }
           
            if (Properties.Settings.Default.staffSignature != "")
            {
                try
                {
                    picSignature.Image = new Bitmap(Properties.Settings.Default.staffSignature);
                }
                catch (Exception)
                {
                }
            }
           
            // An empty stored name or position leaves the editor as InitializeComponent made it.
            if (Properties.Settings.Default.staffName != "")
            {
                txtStaffName.Text = Properties.Settings.Default.staffName;
            }
           
            if (Properties.Settings.Default.staffPosition != "")
            {
                txtPosition.Text = Properties.Settings.Default.staffPosition;
            }
           
            // From here on, text edits and image browses flag unsaved changes.
            selectedOption = "Saved";

           
           
        }

        private void btnLoadAddress_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = StringTable.ReadString(21280);
            dlg.FilterIndex = 1;
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The whole file replaces the address text; that assignment fires TextChanged, so
                // once the form has loaded, a loaded address counts as an unsaved edit.
                StreamReader reader = new StreamReader(dlg.FileName);
                txtAddress.Text = reader.ReadToEnd();
                reader.Close();
            }
        }

        private void btnSaveAddress_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = StringTable.ReadString(21383);
            dlg.FilterIndex = 1;
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // WriteLine adds a line break after the text, so an address "A\nB" is saved as
                // "A\nB" plus a newline, and loading that file back brings the trailing line break
                // into the box.
                using (StreamWriter writer = new StreamWriter(dlg.FileName))
                {
                    writer.WriteLine(txtAddress.Text);
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// The cleared text shows the unsaved label like any edit, and only reaches the settings
        /// on Save.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtAddress.Text = "";
        }

        /// <summary>
        /// Editing the address, staff name or position after loading shows the unsaved label and
        /// enables Save, as browsing for an image does.
        /// </summary>
        private void txtSettings_TextChanged(object sender, EventArgs e)
        {
            if (selectedOption != "")
            {
                lblStatus.Visible = true;
                btnSave.Enabled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

           
           
                // Only the three text fields are copied here; the logo and signature paths were
                // already set in memory by the browse and remove handlers, and Settings.Save
                // persists all of them together.
                Properties.Settings.Default.CompanyAddress = txtAddress.Text;
                Properties.Settings.Default.staffName = txtStaffName.Text;
                Properties.Settings.Default.staffPosition = txtPosition.Text;
                Properties.Settings.Default.Save();
             
                // Resets the unsaved state until the next edit, browse or remove.
                lblStatus.Visible = false;
                btnSave.Enabled = false;
                btnRefresh.Enabled = false;
            



           
          


                // After a save, btnRefresh is disabled, so closing goes through btnCancel.
                btnCancel.Enabled = true;
            
        }

        /// <summary>
        /// Disposes the component container, and with it dockManager1, only on an explicit dispose,
        /// then lets the base form release its controls.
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
        /// Builds the control tree: all controls are created, the ISupportInitialize parts get
        /// BeginInit and layout is suspended, then properties and handlers are set, and finally the
        /// inits are ended and layout resumed. The three text editors share
        /// txtSettings_TextChanged, btnRefresh shares btnClose_Click, and Load is hooked to
        /// frmSettings_Load. Control names and captions come from StringTable.ReadString.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanySettingsForm));
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.lblStatus = new System.Windows.Forms.Label();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabPane1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabNavigationPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblSignature = new DevExpress.XtraEditors.LabelControl();
            this.btnSaveAddress = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoadAddress = new DevExpress.XtraEditors.SimpleButton();
            this.txtPosition = new DevExpress.XtraEditors.TextEdit();
            this.txtStaffName = new DevExpress.XtraEditors.TextEdit();
            this.lblPosition = new DevExpress.XtraEditors.LabelControl();
            this.lblStaffName = new DevExpress.XtraEditors.LabelControl();
            this.btnRemoveSignature = new DevExpress.XtraEditors.SimpleButton();
            this.picSignature = new DevExpress.XtraEditors.PictureEdit();
            this.btnBrowseSignature = new DevExpress.XtraEditors.SimpleButton();
            this.lblLogo = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress = new System.Windows.Forms.RichTextBox();
            this.btnRemoveLogo = new DevExpress.XtraEditors.SimpleButton();
            this.picLogo = new DevExpress.XtraEditors.PictureEdit();
            this.btnBrowseLogo = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSignature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(378, 8);
            this.btnRefresh.Name = StringTable.ReadString(21752);
            this.btnRefresh.Size = new System.Drawing.Size(57, 23);
            this.btnRefresh.TabIndex = 26;
            this.btnRefresh.Text = StringTable.ReadString(21777);
            this.btnRefresh.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(316, 8);
            this.btnCancel.Name = StringTable.ReadString(21790);
            this.btnCancel.Size = new System.Drawing.Size(56, 23);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = StringTable.ReadString(21813);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(236, 8);
            this.btnSave.Name = StringTable.ReadString(21824);
            this.btnSave.Size = new System.Drawing.Size(74, 23);
            this.btnSave.TabIndex = 24;
            this.btnSave.Text = StringTable.ReadString(11539);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblStatus.Location = new System.Drawing.Point(19, 10);
            this.lblStatus.Name = StringTable.ReadString(21847);
            this.lblStatus.Size = new System.Drawing.Size(211, 23);
            this.lblStatus.TabIndex = 23;
            this.lblStatus.Text = StringTable.ReadString(21868);
            this.lblStatus.Visible = false;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            StringTable.ReadString(9460),
            StringTable.ReadString(9529),
            StringTable.ReadString(9618),
            StringTable.ReadString(9679),
            StringTable.ReadString(9740),
            StringTable.ReadString(9805),
            StringTable.ReadString(9890),
            StringTable.ReadString(9971),
            StringTable.ReadString(10072),
            StringTable.ReadString(10157),
            StringTable.ReadString(20021),
            StringTable.ReadString(20146)});
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = StringTable.ReadString(21953);
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.tabPane1);
            this.splitContainer1.Panel2.Controls.Add(this.lblStatus);
            this.splitContainer1.Panel2.Controls.Add(this.btnSave);
            this.splitContainer1.Panel2.Controls.Add(this.btnRefresh);
            this.splitContainer1.Panel2.Controls.Add(this.btnCancel);
            this.splitContainer1.Size = new System.Drawing.Size(451, 621);
            this.splitContainer1.SplitterDistance = 566;
            this.splitContainer1.TabIndex = 27;
            // 
            // tabPane1
            // 
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(0, 0);
            this.tabPane1.Name = StringTable.ReadString(21984);
            this.tabPane1.SelectedTabPage = this.tabNavigationPage1;
            this.tabPane1.Size = new System.Drawing.Size(447, 562);
            this.tabPane1.TabIndex = 0;
            this.tabPane1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabNavigationPage1});
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Controls.Add(this.groupControl1);
            this.tabNavigationPage1.Name = StringTable.ReadString(22015);
            this.tabNavigationPage1.Size = new System.Drawing.Size(441, 534);
            this.tabNavigationPage1.Text = StringTable.ReadString(22040);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblSignature);
            this.groupControl1.Controls.Add(this.btnSaveAddress);
            this.groupControl1.Controls.Add(this.btnClear);
            this.groupControl1.Controls.Add(this.btnLoadAddress);
            this.groupControl1.Controls.Add(this.txtPosition);
            this.groupControl1.Controls.Add(this.txtStaffName);
            this.groupControl1.Controls.Add(this.lblPosition);
            this.groupControl1.Controls.Add(this.lblStaffName);
            this.groupControl1.Controls.Add(this.btnRemoveSignature);
            this.groupControl1.Controls.Add(this.picSignature);
            this.groupControl1.Controls.Add(this.btnBrowseSignature);
            this.groupControl1.Controls.Add(this.lblLogo);
            this.groupControl1.Controls.Add(this.lblAddress);
            this.groupControl1.Controls.Add(this.txtAddress);
            this.groupControl1.Controls.Add(this.btnRemoveLogo);
            this.groupControl1.Controls.Add(this.picLogo);
            this.groupControl1.Controls.Add(this.btnBrowseLogo);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = StringTable.ReadString(13356);
            this.groupControl1.Size = new System.Drawing.Size(438, 522);
            this.groupControl1.TabIndex = 21;
            this.groupControl1.Text = StringTable.ReadString(22071);
            // 
            // lblSignature
            // 
            this.lblSignature.Location = new System.Drawing.Point(7, 322);
            this.lblSignature.Name = StringTable.ReadString(15859);
            this.lblSignature.Size = new System.Drawing.Size(46, 13);
            this.lblSignature.TabIndex = 30;
            this.lblSignature.Text = StringTable.ReadString(22122);
            // 
            // btnSaveAddress
            // 
            this.btnSaveAddress.Location = new System.Drawing.Point(198, 42);
            this.btnSaveAddress.Name = StringTable.ReadString(22141);
            this.btnSaveAddress.Size = new System.Drawing.Size(90, 23);
            this.btnSaveAddress.TabIndex = 29;
            this.btnSaveAddress.Text = StringTable.ReadString(22164);
            this.btnSaveAddress.Click += new System.EventHandler(this.btnSaveAddress_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(298, 42);
            this.btnClear.Name = StringTable.ReadString(22189);
            this.btnClear.Size = new System.Drawing.Size(85, 23);
            this.btnClear.TabIndex = 28;
            this.btnClear.Text = StringTable.ReadString(22214);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnLoadAddress
            // 
            this.btnLoadAddress.Location = new System.Drawing.Point(107, 42);
            this.btnLoadAddress.Name = StringTable.ReadString(22241);
            this.btnLoadAddress.Size = new System.Drawing.Size(90, 23);
            this.btnLoadAddress.TabIndex = 27;
            this.btnLoadAddress.Text = StringTable.ReadString(22264);
            this.btnLoadAddress.Click += new System.EventHandler(this.btnLoadAddress_Click);
            // 
            // txtPosition
            // 
            this.txtPosition.Location = new System.Drawing.Point(109, 492);
            this.txtPosition.Name = StringTable.ReadString(22289);
            this.txtPosition.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPosition.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPosition.Properties.Appearance.Options.UseBackColor = true;
            this.txtPosition.Properties.Appearance.Options.UseForeColor = true;
            this.txtPosition.Size = new System.Drawing.Size(301, 20);
            this.txtPosition.TabIndex = 26;
            this.txtPosition.TextChanged += new System.EventHandler(this.txtSettings_TextChanged);
            // 
            // txtStaffName
            // 
            this.txtStaffName.Location = new System.Drawing.Point(109, 466);
            this.txtStaffName.Name = StringTable.ReadString(22328);
            this.txtStaffName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtStaffName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtStaffName.Properties.Appearance.Options.UseBackColor = true;
            this.txtStaffName.Properties.Appearance.Options.UseForeColor = true;
            this.txtStaffName.Size = new System.Drawing.Size(301, 20);
            this.txtStaffName.TabIndex = 25;
            this.txtStaffName.TextChanged += new System.EventHandler(this.txtSettings_TextChanged);
            // 
            // lblPosition
            // 
            this.lblPosition.Location = new System.Drawing.Point(7, 495);
            this.lblPosition.Name = StringTable.ReadString(16186);
            this.lblPosition.Size = new System.Drawing.Size(64, 13);
            this.lblPosition.TabIndex = 24;
            this.lblPosition.Text = StringTable.ReadString(22359);
            // 
            // lblStaffName
            // 
            this.lblStaffName.Location = new System.Drawing.Point(7, 469);
            this.lblStaffName.Name = StringTable.ReadString(16356);
            this.lblStaffName.Size = new System.Drawing.Size(54, 13);
            this.lblStaffName.TabIndex = 23;
            this.lblStaffName.Text = StringTable.ReadString(22388);
            // 
            // btnRemoveSignature
            // 
            this.btnRemoveSignature.Location = new System.Drawing.Point(203, 317);
            this.btnRemoveSignature.Name = StringTable.ReadString(22409);
            this.btnRemoveSignature.Size = new System.Drawing.Size(85, 23);
            this.btnRemoveSignature.TabIndex = 21;
            this.btnRemoveSignature.Text = StringTable.ReadString(22438);
            this.btnRemoveSignature.Click += new System.EventHandler(this.btnRemoveSignature_Click);
            // 
            // picSignature
            // 
            this.picSignature.Cursor = System.Windows.Forms.Cursors.Default;
            this.picSignature.Location = new System.Drawing.Point(107, 346);
            this.picSignature.Name = StringTable.ReadString(22469);
            this.picSignature.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picSignature.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picSignature.Size = new System.Drawing.Size(303, 109);
            this.picSignature.TabIndex = 22;
            // 
            // btnBrowseSignature
            // 
            this.btnBrowseSignature.Location = new System.Drawing.Point(107, 317);
            this.btnBrowseSignature.Name = StringTable.ReadString(22496);
            this.btnBrowseSignature.Size = new System.Drawing.Size(90, 23);
            this.btnBrowseSignature.TabIndex = 20;
            this.btnBrowseSignature.Text = StringTable.ReadString(22523);
            this.btnBrowseSignature.Click += new System.EventHandler(this.btnBrowseSignature_Click);
            // 
            // lblLogo
            // 
            this.lblLogo.Location = new System.Drawing.Point(7, 175);
            this.lblLogo.Name = StringTable.ReadString(16426);
            this.lblLogo.Size = new System.Drawing.Size(71, 13);
            this.lblLogo.TabIndex = 18;
            this.lblLogo.Text = StringTable.ReadString(22552);
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(6, 47);
            this.lblAddress.Name = StringTable.ReadString(16121);
            this.lblAddress.Size = new System.Drawing.Size(87, 13);
            this.lblAddress.TabIndex = 19;
            this.lblAddress.Text = StringTable.ReadString(22577);
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(107, 71);
            this.txtAddress.Name = StringTable.ReadString(22608);
            this.txtAddress.Size = new System.Drawing.Size(303, 93);
            this.txtAddress.TabIndex = 16;
            this.txtAddress.Text = "";
            this.txtAddress.TextChanged += new System.EventHandler(this.txtSettings_TextChanged);
            // 
            // btnRemoveLogo
            // 
            this.btnRemoveLogo.Location = new System.Drawing.Point(203, 170);
            this.btnRemoveLogo.Name = StringTable.ReadString(22635);
            this.btnRemoveLogo.Size = new System.Drawing.Size(85, 23);
            this.btnRemoveLogo.TabIndex = 14;
            this.btnRemoveLogo.Text = StringTable.ReadString(22662);
            this.btnRemoveLogo.Click += new System.EventHandler(this.btnRemoveLogo_Click);
            // 
            // picLogo
            // 
            this.picLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.picLogo.Location = new System.Drawing.Point(107, 199);
            this.picLogo.Name = StringTable.ReadString(75);
            this.picLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picLogo.Size = new System.Drawing.Size(303, 109);
            this.picLogo.TabIndex = 17;
            // 
            // btnBrowseLogo
            // 
            this.btnBrowseLogo.Location = new System.Drawing.Point(107, 170);
            this.btnBrowseLogo.Name = StringTable.ReadString(22683);
            this.btnBrowseLogo.Size = new System.Drawing.Size(90, 23);
            this.btnBrowseLogo.TabIndex = 13;
            this.btnBrowseLogo.Text = StringTable.ReadString(22700);
            this.btnBrowseLogo.Click += new System.EventHandler(this.btnBrowseLogo_Click);
            // 
            // CompanySettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 621);
            this.Controls.Add(this.splitContainer1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.ReadString(22719))));
            this.MaximizeBox = false;
            this.Name = StringTable.ReadString(22772);
            this.Text = StringTable.ReadString(21158);
            this.Load += new System.EventHandler(this.frmSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSignature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
