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
            Version webVersion = null;
            string updateurl = "";
            String webappDesc = "";

            try
            {
                String url = "https://www.university.example/files/update/TorvaNor.xml";
                ConfigReader = new XmlTextReader(url);
                ConfigReader.XmlResolver = null;
                XmlNodeType nType = ConfigReader.MoveToContent();

                string webappAttribute = "";

                #region   Read  Data from Server

                if (ConfigReader.NodeType == XmlNodeType.Element)
                {
                    if (ConfigReader.Name == "webapp")
                    {
                        while (ConfigReader.Read())
                        {
                            if (ConfigReader.NodeType == XmlNodeType.Element)
                            {
                                webappAttribute = ConfigReader.Name;
                            }
                            else
                            {
                                if ((ConfigReader.NodeType == XmlNodeType.Text) && (ConfigReader.HasValue))
                                {
                                    switch (webappAttribute)
                                    {
                                        case "version":
                                            webVersion = new Version(ConfigReader.Value);
                                            break;
                                        case "url":
                                            updateurl = ConfigReader.Value;
                                            break;
                                        case "desc":
                                            webappDesc = ConfigReader.Value;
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
                if (LastPageIndex == 1)
                {
                    MessageBox.Show(this, "The update check failed: " + ex.Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                LastPageIndex = 0;
                return;
            }
            finally
            {
                if (ConfigReader != null)
                    ConfigReader.Close();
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
                    if (Uri.TryCreate(updateurl, UriKind.Absolute, out downloadUri)
                        && (downloadUri.Scheme == Uri.UriSchemeHttp || downloadUri.Scheme == Uri.UriSchemeHttps))
                    {
                        System.Diagnostics.Process.Start( downloadUri.AbsoluteUri );
                    }
                }
            }
            else
            {
                if(LastPageIndex == 1)
                {
                    DialogResult dr = MessageBox.Show(  "You are using the latest version!", 
                        "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                LastPageIndex = 0;
            }
            #endregion
        }
    }  
}
