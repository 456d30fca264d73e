/*
 * Shows text in an editable memo box under a fixed note and lets the user save that text to a .txt
 * file through a save dialog; the report name given to the constructor is used only to build the
 * suggested file name.
 */
namespace App.Data {
	using System;
	using System.IO;
	using System.Data;
	using System.Text;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using DevExpress.XtraEditors;
	
	public class SaveTextControl : DevExpress.XtraEditors.XtraUserControl {

		string reportName;

		private System.ComponentModel.IContainer components;
		public DevExpress.XtraEditors.MemoEdit MemoContent;
		private DevExpress.XtraEditors.LabelControl infoLabel;
		private DevExpress.XtraEditors.SimpleButton saveButton;

		[System.Diagnostics.DebuggerStepThrough]
		[System.Diagnostics.DebuggerNonUserCode]
		public SaveTextControl(string s)
		{
			this.reportName = s;
			this.InitializeComponent();
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		[System.Diagnostics.DebuggerNonUserCode]
		private void saveButton_Click(object sender, System.EventArgs e) {
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "Text files (*.txt)|*.txt";
			saveFileDialog.FilterIndex = 1;
			saveFileDialog.RestoreDirectory = true;
			// The suggested name ends with the local time to the second, so two saves within the
			// same second propose the same name.
			saveFileDialog.FileName = "Report\\"+(this.reportName)+"_na_"+DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");

			if(saveFileDialog.ShowDialog() == DialogResult.OK) {
				// The writer creates or overwrites the chosen file, and WriteLine adds a line
				// break after the memo text.
				using(StreamWriter writer = new StreamWriter(saveFileDialog.FileName)) {
					writer.WriteLine(this.MemoContent.Text);
					writer.Close();
				}
			}
		}

		[System.Diagnostics.DebuggerStepThrough]
		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(this.components != null) {
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		[System.Diagnostics.DebuggerStepThrough]
		[System.Diagnostics.DebuggerNonUserCode]
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveTextControl));
			this.infoLabel = new DevExpress.XtraEditors.LabelControl();
			this.saveButton = new DevExpress.XtraEditors.SimpleButton();
			this.MemoContent = new DevExpress.XtraEditors.MemoEdit();
			((System.ComponentModel.ISupportInitialize)(this.MemoContent.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			this.infoLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.infoLabel.Appearance.Options.UseFont = true;
			this.infoLabel.Location = new System.Drawing.Point(17, 14);
			this.infoLabel.Name = "labelControl1";
			this.infoLabel.Size = new System.Drawing.Size(415, 64);
			this.infoLabel.TabIndex = 3;
			this.infoLabel.Text = resources.GetString("In the event you encounter any difficulty with the Report viewer, you can save " +
					"the content on the text box into a file, then request Technical Support via ema" +
					"il and send the file together with your inquiry.");
			// 
			// simpleButton1
			// 
			this.saveButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.saveButton.Appearance.Options.UseFont = true;
			this.saveButton.Location = new System.Drawing.Point(274, 326);
			this.saveButton.Name = "simpleButton1";
			this.saveButton.Size = new System.Drawing.Size(158, 45);
			this.saveButton.TabIndex = 4;
			this.saveButton.Text = "Save as Text File...";
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// memoEdit1
			// 
			this.MemoContent.Location = new System.Drawing.Point(17, 100);
			this.MemoContent.Name = "memoEdit1";
			this.MemoContent.Size = new System.Drawing.Size(415, 220);
			this.MemoContent.TabIndex = 2;
			// 
			// ReportViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.saveButton);
			this.Controls.Add(this.infoLabel);
			this.Controls.Add(this.MemoContent);
			this.Name = "ReportViewer";
			this.Size = new System.Drawing.Size(439, 379);
			((System.ComponentModel.ISupportInitialize)(this.MemoContent.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
