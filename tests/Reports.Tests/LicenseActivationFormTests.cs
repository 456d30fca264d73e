/*
 * Checks that the activation form shows its key prefix and suffix fields yellow below three
 * characters and white from three, and its licence code box yellow at ten characters and white at
 * eleven.
 */
using System.Drawing;
using LogicNP.CryptoLicensing;
using Reports;
using Xunit;

namespace Reports.Tests
{
    public class LicenseActivationFormTests
    {
        [Fact]
        public void KeyFieldsTurnWhiteFromThreeCharactersAndTheLicenceCodeFromEleven()
        {
            using (var form = new LicenseActivationForm(new CryptoLicense()))
            {
                // Each colour is asserted straight after Text is set, so the form must recolour a
                // field as its text changes, with no other step in between.
                form.KeyPrefixEdit.Text = "AB";
                Assert.Equal(Color.Yellow, form.KeyPrefixEdit.BackColor);
                form.KeyPrefixEdit.Text = "ABC";
                Assert.Equal(Color.White, form.KeyPrefixEdit.BackColor);

                form.KeySuffixEdit.Text = "AB";
                Assert.Equal(Color.Yellow, form.KeySuffixEdit.BackColor);
                form.KeySuffixEdit.Text = "ABC";
                Assert.Equal(Color.White, form.KeySuffixEdit.BackColor);

                form.LicenseCodeBox.Text = "0123456789";
                Assert.Equal(Color.Yellow, form.LicenseCodeBox.BackColor);
                form.LicenseCodeBox.Text = "0123456789A";
                Assert.Equal(Color.White, form.LicenseCodeBox.BackColor);
            }
        }
    }
}
