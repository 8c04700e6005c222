/*
 * Runs a logon panel. It fills the user name, domain, password and server address from the
 * authentication info returned by LaunchpadHelper and, optionally, from an XML settings file, then
 * authenticates through LaunchpadHelper. On success it hides the panel and has
 * Program.objLandeRenForm show its first page. OnPanelLoad can log on by itself, and the login
 * button does the same on demand. Both go through ValidateUserWithWebServer, which normalizes the
 * address, sends the request, reads the XML reply and may retry against secondary servers. Values
 * taken from a successful reply are kept in fields and read back through the getters.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using LandeRen.Properties;

namespace LandeRen
{
    public class ALROLIODesktopLogin
    {
        /// <summary>
        /// Set to true only by OnPanelLoad, when the authentication info reports mode 1. It decides
        /// whether a server-only settings fill happens and whether ResetPassword keeps a saved
        /// password.
        /// </summary>
        private bool _bSSO = false;
        /// <summary>
        /// Password copied from the text box when login starts. Validation sends this value and
        /// never reads txtPassword directly.
        /// </summary>
        private string _strPassword = String.Empty;
        /// <summary>
        /// Semicolon-separated key=value string from the last authentication attempt. It never
        /// holds the password, which is added only to local copies, and it is emptied when
        /// credentials are rejected.
        /// </summary>
        private string _strUserParam = String.Empty;
        /// <summary>
        /// These four are filled from a status-0 reply and stay empty until one arrives.
        /// </summary>
        private String _strSupportLink = String.Empty;
        private string _strTeamName = String.Empty;
        private string _strBannerText = String.Empty;
        private string _strCopyRight = String.Empty;

        // controls
        private Panel LogonPanel;
        private TextBox txtWebServAdd;
        private TextBox txtUserName;
        private TextBox txtPassword;
        private TextBox txtDomain;
        private Button btnLogin;
        private Button btnCancel;
        private CheckBox chkSavePassword;

        /// <summary>
        /// Keeps references to controls owned by the caller and wires both buttons, so this object
        /// must be built before the panel is used.
        /// </summary>
        public ALROLIODesktopLogin(Panel i_LogonPanel,
            TextBox i_txtWebServAdd,
            TextBox i_txtUserName,
            TextBox i_txtPassword,
            TextBox i_txtDomain,
            Button i_btnLogin,
            Button i_btnCancel,
            CheckBox i_chkSavePassword
            )
        {
            LogonPanel = i_LogonPanel;
            txtWebServAdd = i_txtWebServAdd;
            txtUserName = i_txtUserName;
            txtPassword = i_txtPassword;
            txtDomain = i_txtDomain;
            btnLogin = i_btnLogin;
            btnCancel = i_btnCancel;
            chkSavePassword = i_chkSavePassword;

            btnLogin.Click += btnLogin_Click;
            btnCancel.Click += btnCancel_Click;
        }


        /// <summary>
        /// Same sequence as the automatic logon at the end of OnPanelLoad.
        /// </summary>
        void btnLogin_Click(object sender, EventArgs e)
        {
            // Captured first because ValidateUserWithWebServer and GetPassword read the field, not
            // the text box.
            _strPassword = txtPassword.Text;
            Program.objLandeRenForm.UpdateProcessingMessage(true);
            if (ValidateUserWithWebServer())
            {
                LogonPanel.Hide();
                Program.objLandeRenForm.Text = _strTeamName + " - " + txtWebServAdd.Text;
                Program.objLandeRenForm.ShowFirstPage();
            }
            // Runs whether validation succeeded or not, so the processing message never stays on
            // screen.
            Program.objLandeRenForm.UpdateProcessingMessage(false);
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Reads the XML settings file at strXMLFilePath. An empty path skips all reading, and the
        /// result is true in every case that returns.
        /// </summary>
        private bool AutoFillFromConfigFile(string strXMLFilePath, bool bOnlyServer)
        {
            if (strXMLFilePath != String.Empty)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, the load does not fetch any external resources the file refers
                // to.
                doc.XmlResolver = null;
                doc.Load(strXMLFilePath);
                if (bOnlyServer == false)
                {
                    // read username and domain
                    XmlNode nodeUserName = doc.SelectSingleNode("LaunchpadSettings/UserName");
                    if (nodeUserName.FirstChild != null)
                    {
                        string strUserName = nodeUserName.FirstChild.Value;
                        // File values fill only empty boxes, so values already entered or filled
                        // earlier win.
                        if(txtUserName.Text.Length == 0)
                            txtUserName.Text = strUserName;
                    }
                    XmlNode nodeDomainName = doc.SelectSingleNode("LaunchpadSettings/DomainName");
                    if (nodeDomainName.FirstChild != null)
                    {
                        string strDomain = nodeDomainName.FirstChild.Value;
                        if (txtDomain.Text.Length == 0)
                            txtDomain.Text = strDomain;
                    }
                }
                // read web server
                XmlNode nodeWebOrRelay = doc.SelectSingleNode("LaunchpadSettings/WebOrRelay");
                if (nodeWebOrRelay.FirstChild != null)
                {
                    string strWebOrRelay = nodeWebOrRelay.FirstChild.Value;
                    string strPath = string.Empty;
                    // A value of 0 selects the web server entry; any other number selects the
                    // relay server entry.
                    int iWebOrRelay = Convert.ToInt32(strWebOrRelay);
                    if (iWebOrRelay == 0)
                        strPath = "LaunchpadSettings/WebServer/SERVER_1";
                    else
                        strPath = "LaunchpadSettings/RelayServer/SERVER_1";

                    XmlNode nodeServer = doc.SelectSingleNode(strPath);
                    if (nodeServer.FirstChild != null)
                    {
                        string strServer = nodeServer.FirstChild.Value;
                        string[] parts = strServer.Split('/');
                        if (parts != null && parts.Length == 1)
                        {
                            if (iWebOrRelay == 0)
                                strServer = "http://" + strServer + "/launchpad";
                            else
                                strServer = "https://" + strServer + "/launchpad";
                            txtWebServAdd.Text = strServer;
                        }
                    }
                }
            }          
            return true;
        }
        
        /// <summary>
        /// Fields 0 to 5 of the authentication info are mode, user name, domain, password, server
        /// address and settings file path. Each is read as the text after its first '='.
        /// </summary>
        public void OnPanelLoad()
        {
            String strUserDetails = LaunchpadHelper.ExecuteLaunchpadCommand("GetAuthenticationInfo", "");
            if (strUserDetails != null)
            {
                string[] parts = strUserDetails.Split(';');
                if (parts != null)
                {
                    // Stops without filling anything when the user name or domain is empty, unless
                    // the mode is 2, where the settings file may supply them.
                    if ((parts[1].Split('=')[1].Length == 0 || parts[2].Split('=')[1].Length == 0) &&
                        2 != Convert.ToInt32(parts[0].Split('=')[1]))
                        return;
                    txtUserName.Text = parts[1].Split('=')[1];
                    txtDomain.Text = parts[2].Split('=')[1];
                    txtPassword.Text = parts[3].Split('=')[1];
                    _strPassword = txtPassword.Text;
                    if (1 == Convert.ToInt32(parts[0].Split('=')[1]))           // SSO is ON
                    {
                        _bSSO = true;
                        txtUserName.Enabled = false;
                        txtDomain.Enabled = false;
                        // A password that came with SSO is locked; with no password, the user can
                        // still type one.
                        if(_strPassword.Length>0)
                            txtPassword.Enabled = false;
                    }
                    else if (2 == Convert.ToInt32(parts[0].Split('=')[1]))      // Pre Populate is ON
                    {
                        // The boxes were filled just above, so the file only supplies fields that
                        // came back empty.
                        AutoFillFromConfigFile(parts[5].Split('=')[1], false);
                    }
                    else
                    {
                        txtUserName.Enabled = true;
                        txtDomain.Enabled = true;
                        txtPassword.Enabled = true;
                    }
                    // With no server address, only the SSO case with a sixth field goes on, taking
                    // the server from the settings file. Every other case returns without logging
                    // on.
                    if (parts[4].Split('=')[1].Length == 0)
                    {
                        if (_bSSO == false || parts.Length <= 5)
                            return;
                        AutoFillFromConfigFile(parts[5].Split('=')[1], true);       // this will we ONLY FOR SERVER
                    }
                    bool bAutoLogon = true;
                    // Auto logon needs a supplied password. Without one, the box is enabled so the
                    // user can type it and press login.
                    if (parts[3].Split('=')[1].Length == 0)
                    {
                        bAutoLogon = false;
                        txtPassword.Enabled = true;
                    }
                    string strWebServAdd = parts[4].Split('=')[1];
                    if (strWebServAdd.Length > 0)
                    {
                        parts = strWebServAdd.Split('/');
                        // An address with no path after the host, or no scheme, is used as given;
                        // the login completes it.
                        if (parts.Length > 3)
                        {
                            txtWebServAdd.Text = parts[0] + "//" + parts[2] + "/" + parts[3];
                        }
                        else
                        {
                            txtWebServAdd.Text = strWebServAdd;
                        }
                    }
                    if (bAutoLogon == true)
                    {
                        Program.objLandeRenForm.UpdateProcessingMessage(true);
                        if (ValidateUserWithWebServer())
                        {
                            LogonPanel.Hide();
                            Program.objLandeRenForm.Text = _strTeamName + " - " + txtWebServAdd.Text;
                            Program.objLandeRenForm.ShowFirstPage();
                        }
                        Program.objLandeRenForm.UpdateProcessingMessage(false);
                    }
                }
            }
        }
        /// <summary>
        /// Returns true only after a status-0 reply that also carries TeamGUID. Every other path
        /// ends in false. The loop runs once unless a status-2 reply yields a secondary server
        /// list. In that case bRetry turns false and each later pass tries the next listed host,
        /// until one returns true or the list runs out.
        /// </summary>
        private bool ValidateUserWithWebServer()
        {
            bool bRetry = true;
            string strSecondaryWebServer = string.Empty;
            string[] strarraySecondaryWebServers = null;
            int iSecondary = -1;

            do
            {
                // Secondary passes swap the host in the address box before the normal request
                // below.
                if (strSecondaryWebServer.Length > 0)
                {
                    if (iSecondary == -1)
                    {
                        strarraySecondaryWebServers = strSecondaryWebServer.Split(';');
                    }
                    iSecondary++;
                    // The last element of the split list is never tried. For example, "s1;s2;"
                    // gives three elements, so s1 and s2 are tried and the third pass shows the
                    // failure message.
                    if (iSecondary == strarraySecondaryWebServers.Length - 1)
                    {
                        MessageBox.Show(Resources.IDS_strServerConnectFailedMessage);
                        break;
                    }
                    if (iSecondary < strarraySecondaryWebServers.Length - 1)
                    {
                        string strAddress = txtWebServAdd.Text;
                        string strFinal = string.Empty;
                        string[] strSplit = strAddress.Split('/');
                        for (int i = 0; i < strSplit.Length; i++)
                        {
                            if (i == 0)
                                strFinal = strSplit[i] + "//";
                            if (i == 2)
                            {
                                strFinal = strFinal + strarraySecondaryWebServers[iSecondary];
                                if (strSplit[i].Split(':').Length > 1)
                                    strFinal = strFinal + ":" + strSplit[i].Split(':')[1];
                            }
                        }
                        txtWebServAdd.Text = strFinal;
                    }
                }

                string strUrlPath = txtWebServAdd.Text;
                if (strUrlPath.Length == 0)
                    return false;
                if (strUrlPath.Contains("http") == false)
                    strUrlPath = "http://" + strUrlPath;
                // Appends the segment with exactly one slash, whether or not the address already
                // ends in '/'.
                if (strUrlPath.Contains("launchpad") == false)
                {
                    if (strUrlPath.Last() == '/')
                        strUrlPath = strUrlPath + "launchpad";
                    else
                        strUrlPath = strUrlPath + "/launchpad";
                }
                // Written back so the window title and later passes use the normalized address.
                txtWebServAdd.Text = strUrlPath;

                _strUserParam = "UserName=" + txtUserName.Text + ";WebServer=" + txtWebServAdd.Text +
                                ";Prop_Launchpad_Url=" + txtWebServAdd.Text + "/NMNewAppProvider.asp";
                if (txtDomain.Text.Length > 0)
                    _strUserParam = _strUserParam + ";DomainName=" + txtDomain.Text;

                // The password goes only into this local copy, keeping it out of _strUserParam and
                // GetUserParam.
                string strUserParam = _strUserParam + ";Password=" + _strPassword;

                string strXML = LaunchpadHelper.ExecuteLaunchpadCommand("AuthenticateUser", strUserParam);
                // An empty reply skips all status handling. On the first pass this ends the loop
                // with false; on a secondary pass it moves to the next host.
                if (strXML != string.Empty)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(new StringReader(strXML));
                    XmlNode node = doc.SelectSingleNode("nm-components/Components/DesktopClientProvider/UserInfo/AuthenticationStatus");
                    string sAuthStatus = node.FirstChild.Value;

                    if (sAuthStatus.CompareTo("0") == 0)
                    {
                        string strTemp;
                        XmlNode nodeDomain = doc.SelectSingleNode("nm-components/Components/DesktopClientProvider/UserInfo/DomainName");
                        if (nodeDomain != null && nodeDomain.FirstChild != null)
                        {
                            strTemp = nodeDomain.FirstChild.Value;
                            // A domain returned by the server is used only when the user gave
                            // none, and it is then added to the parameters too.
                            if (txtDomain.Text.Length == 0)
                            {
                                txtDomain.Text = strTemp;
                                _strUserParam = _strUserParam + ";DomainName=" + strTemp;
                            }
                        }
                        XmlNode nodeSupportLink = doc.SelectSingleNode("nm-components/Components/DesktopClientProvider/UserInfo/SupportLink");
                        if (nodeSupportLink != null)
                        {
                            _strSupportLink = nodeSupportLink.FirstChild.Value;
                        }
                        XmlNode nodeTeamName = doc.SelectSingleNode("nm-components/Components/DesktopClientProvider/UserInfo/TeamName");
                        if (nodeTeamName != null)
                        {
                            _strTeamName = nodeTeamName.FirstChild.Value;
                        }
                        XmlNode nodeBannerText = doc.SelectSingleNode("nm-components/Components/DesktopClientProvider/UserInfo/BannerText");
                        if (nodeBannerText != null)
                        {
                            _strBannerText = nodeBannerText.FirstChild.Value;
                        }

                        XmlNode nodeCopyright = doc.SelectSingleNode("nm-components/Components/DesktopClientProvider/UserInfo/CopyRights");
                        if (nodeCopyright != null)
                        {
                            _strCopyRight = nodeCopyright.FirstChild.Value;
                        }
                        
                        // Without TeamGUID, a status-0 reply does not count as a logon, and
                        // control falls through to the loop test.
                        XmlNode nodeTeamGUID = doc.SelectSingleNode("nm-components/Components/DesktopClientProvider/UserInfo/TeamGUID");
                        if (nodeTeamGUID != null)
                        {
                            _strUserParam = _strUserParam + ";TeamGUID=" + nodeTeamGUID.FirstChild.Value;
                            // Launchpad is initialized with the full parameters, including
                            // TeamGUID and the password.
                            string strAuthUserParam = _strUserParam + ";Password=" + _strPassword;
                            LaunchpadHelper.InitLaunchpad(strAuthUserParam);
                            Program.objLandeRenForm.ChangeDesktopClientHeaderFooter(true);

                            // Saving needs both the checkbox and an AllowSavePassword value of 1
                            // in the reply. Any other value shows a message, and a missing node
                            // does nothing.
                            if (chkSavePassword.Checked == true)
                            {
                                XmlNode nodeAllowSavePassword = doc.SelectSingleNode("nm-components/Components/DesktopClientProvider/UserInfo/AllowSavePassword");
                                if (nodeAllowSavePassword != null)
                                {
                                    if (Convert.ToInt32(nodeAllowSavePassword.FirstChild.Value) == 1)
                                        LaunchpadHelper.ExecuteLaunchpadCommand("SavePassword", strAuthUserParam);
                                    else
                                        MessageBox.Show(Resources.IDS_strSavePasswordDisableMessage);
                                }
                            }

                            return true;
                        }
                    }
                    else if (sAuthStatus.CompareTo("1") == 0)
                    {
                        // Rejected credentials clear the parameters. On a secondary pass the loop
                        // still moves on to the next host.
                        _strUserParam = string.Empty;
                        MessageBox.Show(Resources.IDS_strAuthenticationFailedMessage);
                    }
                    else if (sAuthStatus.CompareTo("2") == 0)
                    {
                        // The secondary list is requested only once, on the first status-2 reply.
                        // Later status-2 replies just move to the next host.
                        if (strSecondaryWebServer.Length == 0 && strUrlPath.Length > 0)
                        {
                            string strPrimaryAddress = "PrimaryAddress=" + strUrlPath.Split('/')[2].Split(':')[0] + ";";

                            strSecondaryWebServer = LaunchpadHelper.ExecuteLaunchpadCommand("GetSecondaryWebServer", strPrimaryAddress);
                            if (strSecondaryWebServer != null)
                            {
                                // Only a non-empty list starts the retry passes. A null or empty
                                // result shows a message, and the loop then ends with false.
                                if (strSecondaryWebServer.Length > 0)
                                    bRetry = false;
                                else
                                    MessageBox.Show(Resources.IDS_strAuthenticationFailedMessage);
                            }
                            else
                                MessageBox.Show(Resources.IDS_strAuthenticationFailedMessage);
                        }
                    }
                }
            } while (!bRetry);
            return false;
        }
        public string GetSupportLink()
        {
            return _strSupportLink;
        }
        public string GetBannerText()
        {
            return _strBannerText;
        }
        public string GetCopyRight()
        {
            return _strCopyRight;
        }
        /// <summary>
        /// Returns the parameters from the last attempt, without the password, or an empty string
        /// if credentials were rejected.
        /// </summary>
        public string GetUserParam()
        {
            return _strUserParam;
        }
        public string GetPassword()
        {
            return _strPassword;
        }

        public string GetUserDisplayName()
        {
            return txtUserName.Text;
        }

        /// <summary>
        /// Clears the password unless a password was saved under SSO, that is, unless both the
        /// checkbox is checked and SSO is on.
        /// </summary>
        public void ResetPassword()
        {
            if (chkSavePassword.Checked == false || _bSSO == false)
            {
                txtPassword.Enabled = true;
                txtPassword.Text = "";
                _strPassword = "";
            }
        }

    }
}
