namespace Reports
{
    partial class LicenseActivationForm
    {
        /// <summary>
        /// Variable designer requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.LogBox = new System.Windows.Forms.RichTextBox();
            this.LicenseCodeBox = new System.Windows.Forms.TextBox();
            this.LogLabel = new DevExpress.XtraEditors.LabelControl();
            this.KeySuffixEdit = new DevExpress.XtraEditors.TextEdit();
            this.KeyPrefixEdit = new DevExpress.XtraEditors.TextEdit();
            this.LicenseCodeLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.EmailEdit = new DevExpress.XtraEditors.TextEdit();
            this.EmailLabel = new DevExpress.XtraEditors.LabelControl();
            this.TitleLabel = new DevExpress.XtraEditors.LabelControl();
            this.SaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.ActivateButton = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KeySuffixEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeyPrefixEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.LogBox);
            this.groupControl1.Controls.Add(this.LicenseCodeBox);
            this.groupControl1.Controls.Add(this.LogLabel);
            this.groupControl1.Controls.Add(this.KeySuffixEdit);
            this.groupControl1.Controls.Add(this.KeyPrefixEdit);
            this.groupControl1.Controls.Add(this.LicenseCodeLabel);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.EmailEdit);
            this.groupControl1.Controls.Add(this.EmailLabel);
            this.groupControl1.Controls.Add(this.TitleLabel);
            this.groupControl1.Controls.Add(this.SaveButton);
            this.groupControl1.Controls.Add(this.ActivateButton);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(382, 381);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Key Activation";
            // 
            // LogBox
            // 
            this.LogBox.Location = new System.Drawing.Point(150, 341);
            this.LogBox.Name = "richTextBox2";
            this.LogBox.Size = new System.Drawing.Size(217, 18);
            this.LogBox.TabIndex = 24;
            this.LogBox.Text = "";
            this.LogBox.Visible = false;
            // 
            // LicenseCodeBox
            // 
            this.LicenseCodeBox.BackColor = System.Drawing.Color.Yellow;
            this.LicenseCodeBox.Location = new System.Drawing.Point(150, 189);
            this.LicenseCodeBox.Multiline = true;
            this.LicenseCodeBox.Name = "licenseCodeText";
            this.LicenseCodeBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.LicenseCodeBox.Size = new System.Drawing.Size(217, 90);
            this.LicenseCodeBox.TabIndex = 49;
            this.LicenseCodeBox.TextChanged += new System.EventHandler(this.textLicenseCode_TextChanged);
            // 
            // LogLabel
            // 
            this.LogLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.LogLabel.Appearance.Options.UseFont = true;
            this.LogLabel.Location = new System.Drawing.Point(23, 342);
            this.LogLabel.Name = "labelControl6";
            this.LogLabel.Size = new System.Drawing.Size(113, 16);
            this.LogLabel.TabIndex = 48;
            this.LogLabel.Text = "Temp Directory :";
            this.LogLabel.Visible = false;
            // 
            // KeySuffixEdit
            // 
            this.KeySuffixEdit.Location = new System.Drawing.Point(150, 151);
            this.KeySuffixEdit.Name = "textCompany";
            this.KeySuffixEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.KeySuffixEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.KeySuffixEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.KeySuffixEdit.Properties.Appearance.Options.UseBackColor = true;
            this.KeySuffixEdit.Properties.Appearance.Options.UseFont = true;
            this.KeySuffixEdit.Properties.Appearance.Options.UseForeColor = true;
            this.KeySuffixEdit.Properties.Mask.EditMask = "/^[0-9A-F]+$/";
            this.KeySuffixEdit.Properties.MaskSettings.Set("MaskManagerType", "/^[0-9A-F]+$/");
            this.KeySuffixEdit.Size = new System.Drawing.Size(217, 22);
            this.KeySuffixEdit.TabIndex = 46;
            this.KeySuffixEdit.TextChanged += new System.EventHandler(this.textCompany_TextChanged);
            // 
            // KeyPrefixEdit
            // 
            this.KeyPrefixEdit.Location = new System.Drawing.Point(150, 120);
            this.KeyPrefixEdit.Name = "textProduct";
            this.KeyPrefixEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.KeyPrefixEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.KeyPrefixEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.KeyPrefixEdit.Properties.Appearance.Options.UseBackColor = true;
            this.KeyPrefixEdit.Properties.Appearance.Options.UseFont = true;
            this.KeyPrefixEdit.Properties.Appearance.Options.UseForeColor = true;
            this.KeyPrefixEdit.Properties.Mask.EditMask = "/^[0-9A-F]+$/";
            this.KeyPrefixEdit.Properties.MaskSettings.Set("MaskManagerType", "/^[0-9A-F]+$/");
            this.KeyPrefixEdit.Size = new System.Drawing.Size(217, 22);
            this.KeyPrefixEdit.TabIndex = 45;
            this.KeyPrefixEdit.TextChanged += new System.EventHandler(this.textProduct_TextChanged);
            // 
            // LicenseCodeLabel
            // 
            this.LicenseCodeLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.LicenseCodeLabel.Appearance.Options.UseFont = true;
            this.LicenseCodeLabel.Location = new System.Drawing.Point(25, 189);
            this.LicenseCodeLabel.Name = "labelControl3";
            this.LicenseCodeLabel.Size = new System.Drawing.Size(112, 16);
            this.LicenseCodeLabel.TabIndex = 44;
            this.LicenseCodeLabel.Text = "License Code :";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(25, 154);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(90, 16);
            this.labelControl2.TabIndex = 43;
            this.labelControl2.Text = "Team Name :";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(25, 124);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(92, 16);
            this.labelControl1.TabIndex = 42;
            this.labelControl1.Text = "Product Name :";
            // 
            // EmailEdit
            // 
            this.EmailEdit.Location = new System.Drawing.Point(150, 89);
            this.EmailEdit.Name = "textEdit4";
            this.EmailEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.EmailEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EmailEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.EmailEdit.Properties.Appearance.Options.UseBackColor = true;
            this.EmailEdit.Properties.Appearance.Options.UseFont = true;
            this.EmailEdit.Properties.Appearance.Options.UseForeColor = true;
            this.EmailEdit.Properties.Mask.EditMask = "0000-0000-0000-0000";
            this.EmailEdit.Properties.MaskSettings.Set("MaskManagerType", "0000-0000-0000-0000");
            this.EmailEdit.Size = new System.Drawing.Size(217, 22);
            this.EmailEdit.TabIndex = 41;
            // 
            // EmailLabel
            // 
            this.EmailLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.EmailLabel.Appearance.Options.UseFont = true;
            this.EmailLabel.Location = new System.Drawing.Point(25, 94);
            this.EmailLabel.Name = "labelControl7";
            this.EmailLabel.Size = new System.Drawing.Size(110, 16);
            this.EmailLabel.TabIndex = 35;
            this.EmailLabel.Text = "Product Code :";
            // 
            // TitleLabel
            // 
            this.TitleLabel.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.TitleLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLabel.Appearance.ForeColor = System.Drawing.Color.Red;
            this.TitleLabel.Appearance.Options.UseBackColor = true;
            this.TitleLabel.Appearance.Options.UseFont = true;
            this.TitleLabel.Appearance.Options.UseForeColor = true;
            this.TitleLabel.Location = new System.Drawing.Point(51, 39);
            this.TitleLabel.Name = "labelControl8";
            this.TitleLabel.Size = new System.Drawing.Size(285, 35);
            this.TitleLabel.TabIndex = 34;
            this.TitleLabel.Text = "Is Not Activated";
            // 
            // SaveButton
            // 
            this.SaveButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.SaveButton.Appearance.Options.UseFont = true;
            this.SaveButton.Location = new System.Drawing.Point(163, 285);
            this.SaveButton.Name = "btStartCopy";
            this.SaveButton.Size = new System.Drawing.Size(204, 47);
            this.SaveButton.TabIndex = 33;
            this.SaveButton.Text = "Copy and Send to MELRENIX  \r\n(Allow 1-2 working days)";
            this.SaveButton.Click += new System.EventHandler(this.btnStartCopy_Click);
            // 
            // ActivateButton
            // 
            this.ActivateButton.Location = new System.Drawing.Point(11, 280);
            this.ActivateButton.Name = "simpleButton3";
            this.ActivateButton.Size = new System.Drawing.Size(104, 47);
            this.ActivateButton.TabIndex = 32;
            this.ActivateButton.Text = "Verify";
            this.ActivateButton.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(328, 399);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(66, 32);
            this.simpleButton1.TabIndex = 23;
            this.simpleButton1.Text = "OK";
            this.simpleButton1.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(258, 399);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(66, 32);
            this.simpleButton4.TabIndex = 22;
            this.simpleButton4.Text = "Cancel";
            this.simpleButton4.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // LicenseActivationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 437);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Image = global::TorvaNor.Properties.Resources.MELRENIXLogo;
            this.MinimizeBox = false;
            this.Name = "FormActivate";
            this.Text = "Activation";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KeySuffixEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeyPrefixEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraEditors.SimpleButton SaveButton;
        public DevExpress.XtraEditors.SimpleButton ActivateButton;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        public DevExpress.XtraEditors.LabelControl TitleLabel;
        public System.Windows.Forms.RichTextBox LogBox;
        public System.Windows.Forms.TextBox LicenseCodeBox;
        public DevExpress.XtraEditors.TextEdit EmailEdit;
        public DevExpress.XtraEditors.TextEdit KeySuffixEdit;
        public DevExpress.XtraEditors.LabelControl LogLabel;
        public DevExpress.XtraEditors.LabelControl EmailLabel;
        public DevExpress.XtraEditors.TextEdit KeyPrefixEdit;
        public DevExpress.XtraEditors.LabelControl LicenseCodeLabel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
