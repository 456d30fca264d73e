/*
 * Dialog that edits a CryptoLicense passed in by the caller. The user can either save the two
 * masked hex fields to a text file, which closes the form, or paste a license code and verify it.
 * Verifying assigns the code to the shared license, checks the resulting status, and then either
 * saves the license or rolls the code back. The TextChanged handlers only recolour fields and
 * toggle the Cancel button as text lengths change.
 */
using System;
using System.Windows.Forms;
using LogicNP.CryptoLicensing;

namespace Reports
{
    public partial class LicenseActivationForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The caller's license object is stored by reference, so every code assignment and Save
        /// made here acts on the caller's instance.
        /// </summary>
        private CryptoLicense license;
        /// <summary>
        /// Holds the license code from before the latest Verify, so a rejected code can be undone.
        /// </summary>
        private string previousLicenseCode;
        private string saveFileName;

        public LicenseActivationForm(CryptoLicense license)
        {
            InitializeComponent();
            this.license = license;
            this.license.Status.ToString();
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it and returns this value to ShowDialog's
        /// caller.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The checks run in order, so only one message shows for each state: both fields empty,
        /// then the suffix alone, then the prefix alone. With prefix "A1" and suffix "", the second
        /// check fires.
        /// </summary>
        private void btnStartCopy_Click(object sender, EventArgs e)
        {
            if (KeySuffixEdit.Text == "")
            {
                if (KeyPrefixEdit.Text == "")
                {
                    MessageBox.Show(StringTable.ReadString(24510), StringTable.ReadString(24609), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            if (KeySuffixEdit.Text == "")
            {
                MessageBox.Show(StringTable.ReadString(24636), StringTable.ReadString(24699), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (KeyPrefixEdit.Text == "")
            {
                MessageBox.Show(StringTable.ReadString(24742), StringTable.ReadString(24807), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // LogBox is hidden and serves only as the buffer that SaveFile writes out below.
            LogBox.AppendText(StringTable.ReadString(24852) + KeyPrefixEdit.Text + StringTable.ReadString(24852) + KeySuffixEdit.Text);

            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = StringTable.ReadString(24857);
            saveDialog.FilterIndex = 1;
            saveDialog.RestoreDirectory = true;
            saveFileName = StringTable.ReadString(24974) + KeyPrefixEdit.Text + StringTable.ReadString(25001) + KeySuffixEdit.Text + StringTable.ReadString(25008);
            saveDialog.FileName = saveFileName;
            saveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // If the dialog is cancelled, no file is written, but the form still closes below.
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                LogBox.SaveFile(saveDialog.FileName, RichTextBoxStreamType.PlainText);
                MessageBox.Show(StringTable.ReadString(25017) + saveDialog.FileName + StringTable.ReadString(25030), StringTable.ReadString(25930), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Close();
        }

        private void textProduct_TextChanged(object sender, EventArgs e)
        {
            // Fields stay yellow up to two characters. For example, "AB" stays yellow and "ABC"
            // turns white.
            if (KeyPrefixEdit.Text.Length > 2)
            {
                KeyPrefixEdit.BackColor = System.Drawing.Color.White;
                return;
            }
            KeyPrefixEdit.BackColor = System.Drawing.Color.Yellow;
        }

        private void textCompany_TextChanged(object sender, EventArgs e)
        {
            if (KeySuffixEdit.Text.Length > 2)
            {
                KeySuffixEdit.BackColor = System.Drawing.Color.White;
                return;
            }
            KeySuffixEdit.BackColor = System.Drawing.Color.Yellow;
        }

        private void btnVerify_Click(object sender, EventArgs e)
        {
            // The old code is kept before the assignment, because assigning changes the license's
            // state at once.
            previousLicenseCode = license.LicenseCode;
            license.LicenseCode = LicenseCodeBox.Text;
            // The status is compared as text against a string table entry, not as an enum value.
            if (license.Status.ToString() == StringTable.ReadString(4465))
            {
                license.Save();
                MessageBox.Show(StringTable.ReadString(26005), StringTable.ReadString(26108), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
                return;
            }
            // On failure, the previous code is restored, so the license's state is as it was
            // before the attempt.
            license.LicenseCode = previousLicenseCode;
            MessageBox.Show(StringTable.ReadString(26139), StringTable.ReadString(26108), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            LicenseCodeBox.Text = "";
        }

        private void textLicenseCode_TextChanged(object sender, EventArgs e)
        {
            // Once the code is longer than 10 characters, the field turns white and the Cancel
            // button is disabled. Shorter text re-enables it.
            if (LicenseCodeBox.Text.Length > 10)
            {
                LicenseCodeBox.BackColor = System.Drawing.Color.White;
                simpleButton4.Enabled = false;
                return;
            }
            LicenseCodeBox.BackColor = System.Drawing.Color.Yellow;
            simpleButton4.Enabled = true;
        }
    }
}
