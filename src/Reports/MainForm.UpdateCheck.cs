/*
 * Checks a remote XML manifest for a newer release of the running program and offers to open its
 * download page. CheckForUpdates reads version, url and desc from the manifest and compares the
 * version with the executing assembly's. It then either asks the user to upgrade or, when the
 * shared ReportLatestVersion flag is 1, says the program is current. The flag is reset to 0 on the
 * failure and up-to-date paths.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using System.Xml;

    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerStepThrough]
        private void CheckForUpdates()
        {
            // Stays null if the manifest has no version text, and Version.CompareTo(null) returns
            // a positive value, so that case ends in the up-to-date branch.
            Version webVersion = null;
            string updateurl = "";
            String webappDesc = "";

            try
            {
                String url = "https://www.university.example/files/update/TorvaNor.xml";
                ManifestReader = new XmlTextReader(url);
                // With no resolver, the reader fetches no external resources, such as DTDs, that
                // the manifest names.
                ManifestReader.XmlResolver = null;
                XmlNodeType nType = ManifestReader.MoveToContent();

                string webappAttribute = "";

                #region   Read  Data from Server

                if (ManifestReader.NodeType == XmlNodeType.Element)
                {
                    // Only a root element named webapp is read; any other root leaves all three
                    // values at their defaults.
                    if (ManifestReader.Name == "webapp")
                    {
                        while (ManifestReader.Read())
                        {
                            if (ManifestReader.NodeType == XmlNodeType.Element)
                            {
                                // Remembers the most recently opened element so the next text node
                                // can be matched to it; text under unknown elements is ignored.
                                webappAttribute = ManifestReader.Name;
                            }
                            else
                            {
                                if ((ManifestReader.NodeType == XmlNodeType.Text) && (ManifestReader.HasValue))
                                {
                                    switch (webappAttribute)
                                    {
                                        case "version":
                                            webVersion = new Version(ManifestReader.Value);
                                            break;
                                        case "url":
                                            updateurl = ManifestReader.Value;
                                            break;
                                        case "desc":
                                            webappDesc = ManifestReader.Value;
                                            break;
                                    }

                                }
                            }
                        }
                    }
                }

                #endregion
                
            }
            catch (System.Exception ex)
            {
                // A failed check is reported to the user who asked for it, not taken for the
                // latest version.
                if (ReportLatestVersion == 1)
                {
                    MessageBox.Show(this, "The update check failed: " + ex.Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                ReportLatestVersion = 0;
                return;
            }
            finally
            {
                // Also runs after the catch's return, so the reader is closed on every path.
                if (ManifestReader != null)
                    ManifestReader.Close();
            }
            
            #region    Check Version
            if (System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.CompareTo(webVersion) < 0)
            {
                string message1 = "Please upgrade to Version " + webVersion.ToString() + "!";
                string message = "Version: " + webVersion?.ToString() + "\r\n" + "Desc: " + webappDesc;
                if (DialogResult.Yes == MessageBox.Show(this, message,
                message1, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    Uri downloadUri;
                    // Only an absolute http or https address is opened with the default handler;
                    // otherwise answering Yes does nothing.
                    if (Uri.TryCreate(updateurl, UriKind.Absolute, out downloadUri)
                        && (downloadUri.Scheme == Uri.UriSchemeHttp || downloadUri.Scheme == Uri.UriSchemeHttps))
                    {
                        System.Diagnostics.Process.Start( downloadUri.AbsoluteUri );
                    }
                }
            }
            else
            {
                if(ReportLatestVersion == 1)
                {
                    MessageBox.Show(  "You are using the latest version!", 
                        "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                ReportLatestVersion = 0;
            }
            #endregion
        }
    }  
}
