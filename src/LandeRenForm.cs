using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

using LandeRen.Constants;
using System.Xml;
using System.Xml.Serialization;
using LandeRen.OtherSettingsXMLEntities;


namespace LandeRen
{
    public partial class LandeRenForm : Form
    {

        /// <summary>
        /// Builds the controls, then passes references to them into the helper objects, which then
        /// own the behaviour of their panels and grids.
        /// </summary>
        public LandeRenForm()
        {
            // Must come first: every control field passed below stays null until the designer code
            // has created it.
            InitializeComponent();
            // The tab-change handler calls objConnections and objConnectionSettings, which are
            // assigned in the lines that follow.
            tabsControl.SelectedIndexChanged += new EventHandler(this.TabControl_SelectedIndexChanged);

            objTSEDesktopLogin = new ALROLIODesktopLogin(LogonPannel, txtWebServAdd, txtUserName, txtPassword, txtDomain, btnLogin, btnCancel, chkSavePassword);
            // The applications helper drives the list view, its refresh button and the view-type
            // combo; this form also asks it for the last visited launchpad ID.
            objApplications = new ApplicationsPage(ListViewApplicationList, btnApplicationRefresh, comboBoxListType);
            // The connections helper gets the three connection grids and the four action buttons;
            // it refills the grids whenever DisplayConnections is called.
            objConnections = new ConnectionsPage(DataGridViewActiveConnections, DataGridViewDisconnectedConnections, DataGridViewRemoteConnections, btnConnectionLogOff, btnDisconnect, btnReconnect, btnRemoteConnect);
            // The launch-settings helper fills the four settings grids and controls the SPR
            // warning label and the Update/Save pair on that tab.
            objConnectionSettings = new ConnectionSettingsPage(DataGridViewHeaders, DataGridViewConnectionSettings, DataGridViewResRedirection, DataGridViewLogonSettings, lblSPRWarning, btnUpdate, btnSave);


        }

        #region User's Code

        /// <summary>
        /// Update Desktop Client Header and Footer
        /// </summary>
        /// <param name="bShow"></param>
        public void ChangeDesktopClientHeaderFooter(Boolean bShow)
        {
            // When bShow is false, the logo and footer are hidden and no files are touched; when
            // true, the branding is reloaded for the last launchpad the user visited.
            if(bShow)
            {
                // A value of zero or less is treated as no launchpad visited, and only the
                // built-in logo is shown.
                int nLaunchpadID = objApplications.GetLastVisitedLaunchpadID();
                if (nLaunchpadID > 0)
                {
                    ChangesToDesktopClients(nLaunchpadID);
                    //update logo
                    if (imgLogo.Image != null)
                    {
                        // Image.FromFile keeps its file locked until the image is disposed, so the
                        // current logo is released here before its file may be deleted or replaced
                        // below. Every path in this branch assigns a new image afterwards.
                        imgLogo.Image.Dispose();
                    }
                    //This temp logo is got whem launchpad responds to changes required
                    string tempLogoFromLP = _strAppDataFolderPath + @"\PCM Icons\";
                    // The incoming logo always arrives at one shared path, <AppData>\PCM
                    // Icons\logo.png, whichever launchpad sent it.
                    tempLogoFromLP = tempLogoFromLP + @"logo.png";
                    //And This is the address of the logo to display on FE
                    string newLogoAddress = _strAppDataFolderPath + @"\PCM Icons\" + nLaunchpadID + @"\";
                    // Each launchpad keeps its own copy; for ID 7 this is <AppData>\PCM
                    // Icons\7\logo.png.
                    newLogoAddress = newLogoAddress + @"logo.png";

                    //replace the existing logo with the newly received one
                    if (File.Exists(tempLogoFromLP))
                    {
                        // File.Move fails if the destination already exists, so the old
                        // per-launchpad logo is deleted first; after the move, the shared temp
                        // file is gone until the launchpad sends another.
                        File.Delete(newLogoAddress);
                        File.Move(tempLogoFromLP, newLogoAddress);
                    }
                    // True both for a logo just moved in and for one kept from an earlier session
                    // with this launchpad.
                    if (File.Exists(newLogoAddress))
                    {
                        // After the attempts below, exactly one of these is set: the icon when the
                        // file reads only as an icon, otherwise the image (possibly the built-in
                        // logo).
                        Image imgToChange = null;
                        Icon icoLogoToChange = null;
                        try
                        {
                            // If the file cannot be read as an Image, it is retried as an Icon. A file
                            // that is neither shows the built-in logo.
                            imgToChange = Image.FromFile(newLogoAddress);

                        }
                        catch (Exception )
                        {
                            // Second attempt: the same file is read as a Windows icon.
                            try
                            {
                                icoLogoToChange = new Icon(newLogoAddress);
                            }
                            catch (Exception )
                            {
                                // The file is neither an image nor an icon, so the built-in logo
                                // is used.
                                imgToChange = global::LandeRen.Properties.Resources.logo;
                            }
                        }
                        // The choice follows which reader succeeded; an icon has to be turned into
                        // a bitmap before a PictureBox can show it.
                        if (icoLogoToChange == null)
                        {
                            this.imgLogo.Image = imgToChange;
                        }
                        else
                        {
                            this.imgLogo.Image = icoLogoToChange.ToBitmap();
                        }

                        // A separate bitmap is built to become the window's title-bar icon, from
                        // the same source as the logo.
                        Bitmap bitmap = null;

                        if (icoLogoToChange == null)
                        {
                            // Copying into a new Bitmap leaves the image shown in imgLogo
                            // unchanged by the resolution change below.
                            bitmap = new Bitmap(imgToChange);
                        }
                        else
                        {
                            bitmap = new Bitmap(icoLogoToChange.ToBitmap());
                        }
                        // Changes only the DPI stored with the bitmap, not its pixel size.
                        bitmap.SetResolution(60.0F, 60.0F);
                        // GetHicon creates a separate icon handle, so the title-bar icon does not
                        // depend on the bitmap object.
                        this.Icon = Icon.FromHandle(bitmap.GetHicon());
                        // The bitmap is freed once its handle has been taken; the icon handle
                        // stays valid.
                        bitmap.Dispose();

                    }
                    else
                    {
                        // No logo file exists for this launchpad, so the built-in logo is shown
                        // and the footer is made visible.
                        this.imgLogo.Image = global::LandeRen.Properties.Resources.logo;
                        this.imgFooter.Visible = true;
                    }
                  
                     



                    // Undoes an earlier call with bShow false, which hid the logo.
                    this.imgLogo.Visible = true;
                }
                else
                {
                    // No launchpad visited yet: the built-in logo is shown, and its visibility is
                    // left as it was.
                    this.imgLogo.Image = global::LandeRen.Properties.Resources.logo;
                }
              
            }
            else
            {
                // Hides the branding, for example while the user is logged out.
                this.imgLogo.Visible = false;
                this.imgFooter.Visible = false;
            }

        }
        /// <summary>
        /// switch between launchpads thereby changing banner, copyright and footer
        /// </summary>
        /// <param name="nLpID"></param>
        public void ChangesToDesktopClients(int nLpID)
        {
            // Both strings come from the login helper; an empty string keeps whatever text the
            // label already has, so a launchpad that sends nothing leaves the resource defaults in
            // place.
            string strCopyRight = objTSEDesktopLogin.GetCopyRight();
            // nLpID is used only to choose the per-launchpad footer folder below.
            string strBannerText = objTSEDesktopLogin.GetBannerText();

            //Information from launchpad would contain new banner text and copy rights
            if (strCopyRight.Length > 0)
            {
                this.lblCopyRights.Text = strCopyRight;
            }
            if (strBannerText.Length > 0)
            {
                // Replaces the banner next to the logo.
                this.lblClientText.Text = strBannerText;
            }
            //Update Footer
            if (imgFooter.BackgroundImage != null)
            {
                // Releases the lock Image.FromFile holds on the previous Footer.png, so that the
                // file can be deleted and replaced below.
                imgFooter.BackgroundImage.Dispose();
            }
            //This temp footer is received from launchpad when required
            string tempFooter = _strAppDataFolderPath + @"\PCM Icons\";
            // The incoming footer always arrives at the shared path <AppData>\PCM
            // Icons\Footer.png.
            tempFooter = tempFooter + @"Footer.png";

            //This is the address of the image to display on footer of FE
            string newFooter = _strAppDataFolderPath + @"\PCM Icons\" + nLpID + @"\";
            // Per-launchpad copy; for ID 7 this is <AppData>\PCM Icons\7\Footer.png.
            newFooter = newFooter + @"Footer.png";

            //replace the existing footer with the newly received one
            if (File.Exists(tempFooter))
            {
                // Delete comes before Move because File.Move does not overwrite an existing
                // destination.
                File.Delete(newFooter);
                File.Move(tempFooter, newFooter);
            }
            // True for a footer just moved in or one kept from an earlier session with this
            // launchpad.
            if (File.Exists(newFooter))
            {
                try
                {
                    // The loaded image keeps Footer.png locked until it is disposed at the start
                    // of the next call.
                    this.imgFooter.BackgroundImage = System.Drawing.Image.FromFile(newFooter);

                }
                catch (Exception )
                {
                    // An unreadable image shows the built-in footer, as the old one is disposed.
                    this.imgFooter.BackgroundImage = global::LandeRen.Properties.Resources.footer;
                }

            }
            else
            {
                // No footer file exists for this launchpad, so the built-in footer is shown.
                this.imgFooter.BackgroundImage = global::LandeRen.Properties.Resources.footer;
            }
        }

        /// <summary>
        /// Show the first page once the user has logged on
        /// </summary>
        public void ShowFirstPage()
        {
            // Hides the logon panel that covers the tab pages, so the application list becomes
            // visible.
            LogonPannel.Hide();
            // The welcome text gets a trailing comma because it is followed by the user name
            // label.
            lblWelCome.Text = Properties.Resources.IDS_lblWelcome + ",";
            // Shows the display name the login helper obtained during authentication.
            lblLogonUser.Text = objTSEDesktopLogin.GetUserDisplayName();
            // The combo and the list both start in the large icon view, so they agree.
            this.comboBoxListType.SelectedIndex = (int)DisplayType.LargeIcon;
            // Fills the application list in large-icon view, matching the combo set just above.
            objApplications.DisplayTSEApplications((int)DisplayType.LargeIcon);         
            // Marks the login as complete: enables log off and support, and from now on closing
            // with X is refused.
            EnableOrDisableControlForLogon(true);
        }


        /// <summary>
        /// Return user parameter string
        /// </summary>
        /// <returns></returns>
        public string GetUserParam()
        {
            // Delegates to the login helper; the refresh handler appends the password to this same
            // string.
            return objTSEDesktopLogin.GetUserParam();
        }

        /// <summary>
        /// Password to be used while calling launchpad's command which needs to have a password encoded into it.
        /// </summary>
        /// <returns></returns>
        public string GetPassword()
        {
            // Delegates to the login helper, which holds the password entered at logon until
            // ResetPassword clears it.
            return objTSEDesktopLogin.GetPassword();

        }


        /// <summary>
        /// Recursively copies a folder tree, overwriting files with the same name. For a source
        /// holding a.txt and a subfolder B with b.txt, the target ends up with a.txt and B\b.txt,
        /// beside anything it already held.
        /// </summary>
        public static void CopyAll(DirectoryInfo source, DirectoryInfo target)
        {
            // Creates the target root, including any missing parent folders, before files are
            // copied into it.
            if (Directory.Exists(target.FullName) == false)
            {
                Directory.CreateDirectory(target.FullName);
            }

            // Copy each file into it's new directory.
            foreach (FileInfo fi in source.GetFiles())
            {
                // The overwrite flag true replaces any file of the same name already in the
                // target.
                fi.CopyTo(Path.Combine(target.ToString(), fi.Name), true);

            }

            // Copy each subdirectory using recursion.
            foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
            {
                // CreateSubdirectory returns the existing folder if it is already there, so
                // repeated copies do not fail here.
                DirectoryInfo nextTargetSubDir =
                    target.CreateSubdirectory(diSourceSubDir.Name);
                // Recursion goes as deep as the source folder nesting.
                CopyAll(diSourceSubDir, nextTargetSubDir);
            }
        }



        #endregion

        #region Events
        /// <summary>
        /// On Load of Desktop Client form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LandeRenForm_Load(object sender, EventArgs e)
        {

            //Set Rounded Region
            imgApplicationHeader.Region = new Region(RoundedRec(0, 0, imgApplicationHeader.Width - 10, imgApplicationHeader.Height - 10));
            // Each header picture box is clipped to a rounded outline; 10 is taken from width and
            // height because RoundedRec draws its corners 10 pixels beyond the size it is given.
            // For the 936x45 application header, the outline spans 0..936 by 0..45.
            imgConnectionHeader.Region = new Region(RoundedRec(0, 0, imgConnectionHeader.Width - 10, imgConnectionHeader.Height - 10));
            imgLaunchSettingsHeader.Region = new Region(RoundedRec(0, 0, imgLaunchSettingsHeader.Width - 10, imgLaunchSettingsHeader.Height - 10));
            this.imgHyperPrintSettings.Region = new Region(RoundedRec(0, 0, imgHyperPrintSettings.Width - 10, imgHyperPrintSettings.Height - 10));

            //Apply text Font to controls
            this.grdViewActiveConnections.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular);
            // These header fonts replace the ones set in the designer for the connection and
            // launch-settings grids, so every grid header uses the same semibold font.
            this.grdViewRemoteConnections.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular);
            this.grdViewDisconnectedConnections.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular);
            this.grdViewHeaders.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular);
            this.grdViewConnectionSettings.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular);
            this.grdViewResRedirection.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular);
            this.grdViewLogonSettings.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular);


            // The form starts in the logged-out state: log off and support are disabled, the
            // welcome labels are cleared, and closing is allowed.
            EnableOrDisableControlForLogon(false);

            //Update text on UI
            InitAllStringOnDialog();

     

            // Shows the window before the login helper's panel setup runs, so the user sees the
            // form during that work.
            this.Show();

            // Hands control to the login helper; the login flow later calls back into
            // ShowFirstPage and UpdateProcessingMessage.
            objTSEDesktopLogin.OnPanelLoad();
        }


        /// <summary>
        /// Apply Strings to UI lables
        /// </summary>
        private void InitAllStringOnDialog()
        {
            this.Text = Properties.Resources.IDS_Caption;
            this.lblWelCome.Text = Properties.Resources.IDS_lblWelcome;
            this.lblActiveConnections.Text = Properties.Resources.IDS_lblActiveConnections;
            this.lblActiveConnectionsOnOtherClient.Text = Properties.Resources.IDS_lblActiveConnectionsOnOtherClient;
            this.lblApplicationHeader.Text = Properties.Resources.IDS_lblApplicationHeader;
            this.lblClientSettingHeader.Text = Properties.Resources.IDS_lblClientSettingHeader;
            this.lblClientSettingMessage.Text = Properties.Resources.IDS_lblClientSettingMessage;
            // Resource banner text, shown until a launchpad supplies its own.
            this.lblClientText.Text = Properties.Resources.IDS_lblClientText;
            this.lblConnectionHeader.Text = Properties.Resources.IDS_lblConnectionHeader;
            this.lblConnectionMessage.Text = Properties.Resources.IDS_lblConnectionMessage;
            this.lblCopyRights.Text = Properties.Resources.IDS_lblCopyRights;
            this.lblDefaultPDFReader.Text = Properties.Resources.IDS_lblDefaultPDFReader;
            this.lblDisconnectedConnections.Text = Properties.Resources.IDS_lblDisconnectedConnections;
            this.lblDisplaySettings.Text = Properties.Resources.IDS_lblDisplaySettings;
            this.lblDomain.Text = Properties.Resources.IDS_lblDomain;
            this.lblDomainTIP.Text = Properties.Resources.IDS_lblDomainTIP;
            this.lblLaunchSettingHeader.Text = Properties.Resources.IDS_lblLaunchSettingHeader;
            this.lblLaunchSettingMessage.Text = Properties.Resources.IDS_lblLaunchSettingMessage;
            this.lblLoginHeader.Text = Properties.Resources.IDS_lblLoginHeader;
            this.lblLogoff.Text = Properties.Resources.IDS_lblLogoff;
            this.lblLogonSettings.Text = Properties.Resources.IDS_lblLogonSettings;
            // Placeholder user name; ShowFirstPage sets the real display name and logging out
            // clears it.
            this.lblLogonUser.Text = Properties.Resources.IDS_lblLogonUser;
            this.lblPassword.Text = Properties.Resources.IDS_lblPassword;
            this.lblProcessingMessage.Text = Properties.Resources.IDS_lblProcessingMessage;
            this.lblResourceRedirection.Text = Properties.Resources.IDS_lblResourceRedirection;
            this.lblSavePassword.Text = Properties.Resources.IDS_lblSavePassword;
            this.lblSPRWarning.Text = Properties.Resources.IDS_lblSPRWarning;
            this.lblSupport.Text = Properties.Resources.IDS_lblSupport;
            this.lblUserName.Text = Properties.Resources.IDS_lblUserName;
            this.lblWebServAddress.Text = Properties.Resources.IDS_lblWebServAddress;
            this.lblWelCome.Text = Properties.Resources.IDS_lblWelcome;
            this.btnBrowse.Text = Properties.Resources.IDS_btnBrowse;
            this.btnCancel.Text = Properties.Resources.IDS_btnCancel;
            this.btnConnectionLogOff.Text = Properties.Resources.IDS_btnConnectionLogOff;
            this.btnDisconnect.Text = Properties.Resources.IDS_btnDisconnect;
            this.btnLogin.Text = Properties.Resources.IDS_btnLogin;
            this.btnReconnect.Text = Properties.Resources.IDS_btnReconnect;
            this.btnRemoteConnect.Text = Properties.Resources.IDS_btnRemoteConnect;
            this.btnSave.Text = Properties.Resources.IDS_btnSave;
            this.btnSaveClientSettings.Text = Properties.Resources.IDS_btnSaveClientSettings;
            this.btnSaveHyperprintSettings.Text = Properties.Resources.IDS_btnSaveHyperprintSettings;
            this.btnUpdate.Text = Properties.Resources.IDS_btnUpdate;
            this.btnUpdateClientSettings.Text = Properties.Resources.IDS_btnUpdateClientSettings;
            this.btnUpdateHyperprintSettings.Text = Properties.Resources.IDS_btnUpdateHyperprintSettings;
            this.chkPrintOptions.Text = Properties.Resources.IDS_chkPrintOptions;    
            this.chkSaveFileLocally.Text = Properties.Resources.IDS_chkSaveFileLocally;
            this.radioAllowPrinterSelection.Text = Properties.Resources.IDS_radioAllowPrinterSelection;
            this.radioPrintDirectlyToDefault.Text = Properties.Resources.IDS_radioPrintDirectlyToDefault;
            // Grid column header texts; the hidden ID columns and the checkbox columns keep their
            // designer headers.
            this.AppDisplayName.HeaderText = Properties.Resources.IDS_grdHeader_Applications;
            this.ServerName.HeaderText = Properties.Resources.IDS_grdHeader_Server;
            this.ClientType.HeaderText = Properties.Resources.IDS_grdHeader_ClientType;
            this.TimeStarted.HeaderText = Properties.Resources.IDS_grdHeader_TimeStarted;
            this.DisconApplications.HeaderText = Properties.Resources.IDS_grdHeader_Applications;
            this.DisconServer.HeaderText = Properties.Resources.IDS_grdHeader_Server;
            this.DisconClientType.HeaderText = Properties.Resources.IDS_grdHeader_ClientType;
            this.DiscTimeStarted.HeaderText = Properties.Resources.IDS_grdHeader_TimeStarted;
            this.ActConClinentApplications.HeaderText = Properties.Resources.IDS_grdHeader_Applications;
            this.ActConClientServer.HeaderText = Properties.Resources.IDS_grdHeader_Server;
            this.ClientName.HeaderText = Properties.Resources.IDS_grdHeader_ClientName;
            this.ActConClientClientType.HeaderText = Properties.Resources.IDS_grdHeader_ClientType;
            this.ActConClientTimeStarted.HeaderText = Properties.Resources.IDS_grdHeader_TimeStarted;
            this.groupBox_HyperPrint.Text = Properties.Resources.IDS_groupBox_HyperPrint;
            this.groupBox_OtherSettings.Text = Properties.Resources.IDS_groupBox_OtherSettings;
            // Tab captions; the owner-drawn tabs paint images over the whole tab rectangle.
            this.tabPageApplications.Text = Properties.Resources.IDS_TabPage_Applications;
            this.tabPageClientSettings.Text = Properties.Resources.IDS_TabPage_Launch_Settings;
            this.tabPageConnections.Text = Properties.Resources.IDS_TabPage_Connections;
            this.tabPageHyperPrintSettings.Text = Properties.Resources.IDS_TabPage_Options;
        }
        
        /// <summary>
        /// Stop press X
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only a close started by the user (the X button or the system menu) is refused, and
            // only while logged in; other close reasons, such as Windows shutting down, go
            // through.
            CloseReason reason = e.CloseReason;
            if (reason == CloseReason.UserClosing)
            {
                if (_bLoginCompleted)
                {
                    // Cancelling keeps the window open, so a logged-in user has to use Log Off
                    // first.
                    e.Cancel = true;
                }
            }
            // Raises the FormClosing event with the possibly cancelled arguments, so subscribers
            // see the same decision.
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Handles Tab Selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            // Tab indexes follow the designer order: 0 applications, 1 connections, 2 launch
            // settings, 3 options.
            if (tabsControl.SelectedIndex == 0)
            {
                if (!_bLoginCompleted)
                {
                    LogonPannel.Show();
                }
            }
            else if (tabsControl.SelectedIndex == 1)
            {
                // Connections need a login: without one the logon panel is shown instead,
                // otherwise the grids are refreshed from the helper on every visit.
                if (!_bLoginCompleted)
                    LogonPannel.Show();
                else
                    objConnections.DisplayConnections();
            }
            else if (tabsControl.SelectedIndex == 2)
            {

                // Launch settings can be viewed before login, so the logon panel is moved out of
                // the way rather than shown.
                if (!_bLoginCompleted)
                    LogonPannel.Hide();
              
                // The settings grids are redisplayed on every visit to this tab.
                objConnectionSettings.DisplayConnectionSettings();
            }
            else if (tabsControl.SelectedIndex == 3)
            {

                // Options can also be viewed before login.
                if (!_bLoginCompleted)
                    LogonPannel.Hide();
                
                // Rebuilds the settings grid and queries the launchpad on every visit, so unsaved
                // edits are lost and both sections return to Update mode.
                InitOtherSettings();
            }
            else
            {
                //Unknown Tab
                MessageBox.Show("Unknown Tab");
            }
        }

        /// <summary>
        /// Place icons onto Tabs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabsControl_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Tabs are owner-drawn, and each tab is painted with a full image. When the selected
            // tab's item is drawn, it paints its own white image and also repaints some other tabs
            // with their blue images.
            TabPage currentTab = tabsControl.TabPages[e.Index];
            Image currentImage = null;
            
            if (currentTab.Name == "tabPageApplications")
            {
                // The applications tab is always drawn white here; when another tab is selected,
                // that tab's branch repaints index 0 with the blue image.
                currentImage = Properties.Resources.Application_white;
                DrawImage(e, currentImage, e.Index);
            }
            else if (currentTab.Name == "tabPageConnections")
            {
                // Blue is the unselected look; the white image is painted over it only when this
                // tab is selected.
                currentImage = Properties.Resources.Connection_blue;
                DrawImage(e, currentImage, e.Index);
                
                if (tabsControl.SelectedIndex == 1)
                {
                    currentImage = Properties.Resources.Connection_white;
                    DrawImage(e, currentImage, e.Index);
                    currentImage = Properties.Resources.Application_blue;
                    DrawImage(e, currentImage, 0);
                }
            }
            else if (currentTab.Name == "tabPageConnectionSettings")
            {
                currentImage = Properties.Resources.ConnectionSetting_blue;
                DrawImage(e, currentImage, e.Index);

                if (tabsControl.SelectedIndex == 2)
                {
                    currentImage = Properties.Resources.ConnectionSetting_white;
                    DrawImage(e, currentImage, e.Index);
                    currentImage = Properties.Resources.Connection_blue;
                    DrawImage(e, currentImage, 1);
                    currentImage = Properties.Resources.Application_blue;
                    DrawImage(e, currentImage, 0);
                }
            }
            else if (currentTab.Name == "tabPageClientSettings")
            {
                // The launch-settings tab is index 2 in designer order, so the check below tests
                // for index 2.
                currentImage = Properties.Resources.ClientSetting_blue;
                DrawImage(e, currentImage, e.Index);

                // When selected, it paints itself white and repaints the connections and
                // applications tabs blue.
                if (tabsControl.SelectedIndex == 2)
                {
                    currentImage = Properties.Resources.ClientSetting_white;
                    DrawImage(e, currentImage, e.Index);
                    currentImage = Properties.Resources.Connection_blue;
                    DrawImage(e, currentImage, 1);
                    currentImage = Properties.Resources.Application_blue;
                    DrawImage(e, currentImage, 0);
                }
                
            }
            else
            {
                // Any tab name not matched above, which here is the options tab.
                currentImage = Properties.Resources.options_blue;
                DrawImage(e, currentImage, e.Index);

                // When options is selected, it paints itself white and repaints the
                // launch-settings and applications tabs blue.
                if (tabsControl.SelectedIndex == 3)
                {
                    currentImage = Properties.Resources.options_white;
                    DrawImage(e, currentImage, e.Index);
                    currentImage = Properties.Resources.ClientSetting_blue;
                    DrawImage(e, currentImage, 2);
                    currentImage = Properties.Resources.Application_blue;
                    DrawImage(e, currentImage, 0);
                }
            }


        }

       
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Shows a fixed message box.
            MessageBox.Show("Help", "Help");
        }

        private void lblHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Help", "Help");
        }

        /// <summary>
        /// The support button and the SUPPORT label share one action.
        /// </summary>
        private void btnSupport_Click(object sender, EventArgs e)
        {
            OpenSupportWindow();
        }

        private void lblSupport_Click(object sender, EventArgs e)
        {
            OpenSupportWindow();
        }

        /// <summary>
        /// Log Off Pressed will logg out of TSE server session
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLogOff_Click(object sender, EventArgs e)
        {
            // Asks for confirmation; only Yes goes ahead.
            DialogResult dialogResult = MessageBox.Show(Properties.Resources.IDS_strLogOffMessage, "TSE Desktop Client", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                // Sends LogoffAllSessions with an empty argument; the reply is not read.
                LaunchpadHelper.ExecuteLaunchpadCommand("LogoffAllSessions", "");
                
                // Returns to the logged-out state: log off and support are disabled, the labels
                // are cleared, and closing is allowed again.
                EnableOrDisableControlForLogon(false);

                //Reset password
                objTSEDesktopLogin.ResetPassword();

                // Shows the logon panel over the tabs again so the user can log back in.
                LogonPannel.Show();
                
            }
        }

        /// <summary>
        /// Log Off Pressed will logg out of TSE server session
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblLogoff_Click(object sender, EventArgs e)
        {
            // Same steps as the log-off button, for a click on the LOG OFF label.
            DialogResult dialogResult = MessageBox.Show(Properties.Resources.IDS_strLogOffMessage, "TSE Desktop Client", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                LaunchpadHelper.ExecuteLaunchpadCommand("LogoffAllSessions", "");

                EnableOrDisableControlForLogon(false);

                //Reset password
                objTSEDesktopLogin.ResetPassword();

                LogonPannel.Show();

            }
        }

        /// <summary>
        /// Click on refresh buton get applications from Launchpad request
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApplicationRefresh_Click(object sender, EventArgs e)
        {
            // Rebuilds the launchpad parameters as "<user param>;Password=<password>" before
            // asking for the application list again.
            string strUserParam = objTSEDesktopLogin.GetUserParam();            
            strUserParam = strUserParam + ";Password=" + objTSEDesktopLogin.GetPassword();
            // Re-initializes the launchpad connection with those parameters before the list is
            // reloaded.
            LaunchpadHelper.InitLaunchpad(strUserParam);

            // The combo's selected index is passed as the view type, so the list keeps the view
            // the user chose.
            this.objApplications.DisplayTSEApplications(comboBoxListType.SelectedIndex);
            // Moves focus off the refresh button onto the application panel.
            this.panelApps.Select();
        }

        /// <summary>
        /// Refresh connections
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefreshConnections_Click(object sender, EventArgs e)
        {
            // Reloads all three connection grids from the helper.
            this.objConnections.DisplayConnections();
            // Moves focus off the refresh button.
            this.panelApps.Select();
        }

        /// <summary>
        /// Open browse dialogue for Hyper-Print files folder
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Any result other than OK leaves the current path unchanged.
            if (pdffolderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;
            // Writes the chosen folder into the text box; it is saved only when Save is pressed.
            txtFolderPath.Text = pdffolderBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// Hyper-Print settings changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdateHyperprintSettings_Click(object sender, EventArgs e)
        {
            // Switches the Hyper-Print section into edit mode; the save-file controls unlock only
            // if the launchpad allows saving files locally.
            EnableDisableHyperprintControls(true);

            // The Update and Save buttons sit at the same position, so exactly one of them is
            // visible at a time.
            btnUpdateHyperprintSettings.Visible = false;
            btnSaveHyperprintSettings.Visible = true;
            this.btnSaveHyperprintSettings.Focus();

        }

        /// <summary>
        /// Save Hyper-Print settngs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveHyperPrintSettings_Click(object sender, EventArgs e)
        {
            // Builds the document nm-components > Components > UpdateType plus HyperPrintSettings.
            // Under it, PrintOption holds SetPrintOption, ShowPrinterSelectionBox,
            // PrintDirectlyToDefaultPrinter and LastSelectedPDFReader; SaveFileLocally holds
            // AllowSaveFileLocally and PDFFolderPath; and PDFReader holds the executable path.
            XmlDocument doc = new XmlDocument();

            XmlElement componentsElement = doc.CreateElement("nm-components");
            doc.AppendChild(componentsElement);
            XmlElement componentDetailsElement = doc.CreateElement("Components");
            componentsElement.AppendChild(componentDetailsElement);

            XmlElement updateTypeNode = doc.CreateElement("UpdateType");
            componentDetailsElement.AppendChild(updateTypeNode);
            // UpdateType is 1 for Hyper-Print settings; the client-settings save sends 2 in the
            // same document shape.
            updateTypeNode.InnerText = "1";

            XmlElement HyperPrintSettingsNode = doc.CreateElement("HyperPrintSettings");
            componentDetailsElement.AppendChild(HyperPrintSettingsNode);

            XmlElement printOptionNode = doc.CreateElement("PrintOption");
            HyperPrintSettingsNode.AppendChild(printOptionNode);

            XmlElement setPrintOptionNode = doc.CreateElement("SetPrintOption");
            printOptionNode.AppendChild(setPrintOptionNode);
            // Each check box and radio button is written as 1 for checked and 0 otherwise.
            setPrintOptionNode.InnerText = chkPrintOptions.Checked.Equals(true) ? "1" : "0";

            XmlElement showPrinterSelectionBoxNode = doc.CreateElement("ShowPrinterSelectionBox");
            printOptionNode.AppendChild(showPrinterSelectionBoxNode);
            showPrinterSelectionBoxNode.InnerText = radioAllowPrinterSelection.Checked.Equals(true) ? "1" : "0";

            XmlElement printDirectlyToDefaultPrinterNode = doc.CreateElement("PrintDirectlyToDefaultPrinter");
            printOptionNode.AppendChild(printDirectlyToDefaultPrinterNode);
            printDirectlyToDefaultPrinterNode.InnerText = radioPrintDirectlyToDefault.Checked.Equals(true) ? "1" : "0";

            XmlElement lastSelectedPDFReaderNode = doc.CreateElement("LastSelectedPDFReader");
            printOptionNode.AppendChild(lastSelectedPDFReaderNode);
            lastSelectedPDFReaderNode.InnerText = "";

            // Without a selected reader, LastSelectedPDFReader stays empty.
            if (comboDefaultPDFReader.SelectedIndex >= 0)
            {
                // Stores the reader name without its extension: "reader.exe" becomes "reader".
                // DisplaySettings adds ".exe" back when matching, so the two steps must stay in
                // step.
                string[] strSubStr = ((OtherSettingsXMLEntities.PDFReader)comboDefaultPDFReader.Items[comboDefaultPDFReader.SelectedIndex]).Name.Split('.');
                // A name starting with '.' gives an empty first part, which leaves the element
                // empty.
                if (strSubStr[0].Length > 0)
                {
                    lastSelectedPDFReaderNode.InnerText = strSubStr[0];
                }
            }

            XmlElement saveFileLocallyNode = doc.CreateElement("SaveFileLocally");
            HyperPrintSettingsNode.AppendChild(saveFileLocallyNode);

            XmlElement allowSaveFileLocallyNode = doc.CreateElement("AllowSaveFileLocally");
            saveFileLocallyNode.AppendChild(allowSaveFileLocallyNode);
            // Written from the check box's current state, whether or not the check box is enabled.
            allowSaveFileLocallyNode.InnerText = chkSaveFileLocally.Checked.Equals(true) ? "1" : "0";

            XmlElement PDFFolderPathNode = doc.CreateElement("PDFFolderPath");
            saveFileLocallyNode.AppendChild(PDFFolderPathNode);
            // The folder text is sent as typed, even when saving locally is unchecked.
            PDFFolderPathNode.InnerText = txtFolderPath.Text;

            XmlElement PDFReaderNode = doc.CreateElement("PDFReader");
            HyperPrintSettingsNode.AppendChild(PDFReaderNode);

            if (comboDefaultPDFReader.SelectedIndex >= 0)
            {
                // Sends the full executable path of the chosen reader.
                PDFReaderNode.InnerText = ((OtherSettingsXMLEntities.PDFReader)comboDefaultPDFReader.Items[comboDefaultPDFReader.SelectedIndex]).ExecutablePath;

                // Remembers the index so the next DisplaySettings can fall back to it when no
                // reader name matches.
                SelectedPDFReaderIndex = comboDefaultPDFReader.SelectedIndex;
            }
            else
            {
                PDFReaderNode.InnerText = "";
            }
            // A single command carries the whole XML text; its reply is not examined.
            LaunchpadHelper.ExecuteLaunchpadCommand("UpdateHyperPrintAndUserSettings", doc.InnerXml);

            btnUpdateHyperprintSettings.Visible = true;
            btnSaveHyperprintSettings.Visible = false;

            // Locks the section again; the button swap above returns it to view mode.
            EnableDisableHyperprintControls(false);
            // Reloads everything from the launchpad, so the form shows the stored values rather
            // than what was typed.
            DisplaySettings();

        }


        /// <summary>
        /// Update Client Settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdateClientSettings_Click(object sender, EventArgs e)
        {
            // Unlocks the client-settings grid and makes its checkbox column editable; the Update
            // and Save buttons overlap, so only one shows.
            EnableDisableOtherSettingControls(true);
            btnUpdateClientSettings.Visible = false;
            btnSaveClientSettings.Visible = true;
        }

        /// <summary>
        /// Save Client Settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveClientSettings_Click(object sender, EventArgs e)
        {
            // Commits a checkbox edit still in progress, so the cell values read below include the
            // last click.
            grdClientSettings.CommitEdit(DataGridViewDataErrorContexts.Commit);
            XmlDocument doc = new XmlDocument();

            XmlElement componentsElement = doc.CreateElement("nm-components");
            doc.AppendChild(componentsElement);
            XmlElement componentDetailsElement = doc.CreateElement("Components");
            componentsElement.AppendChild(componentDetailsElement);

            XmlElement updateTypeNode = doc.CreateElement("UpdateType");
            componentDetailsElement.AppendChild(updateTypeNode);
            // UpdateType 2 marks a client-settings update; the Hyper-Print save sends 1.
            updateTypeNode.InnerText = "2";

            XmlElement ClientSettingsNode = doc.CreateElement("ClientSettings");
            componentDetailsElement.AppendChild(ClientSettingsNode);

            // Writes one element per grid row, named after the hidden ID column, for example
            // <CreateLaunchpadShortcut>1</CreateLaunchpadShortcut>.
            for (int i = 0; i < grdClientSettings.Rows.Count; i++)
            {
                XmlElement elementNode = doc.CreateElement(grdClientSettings.Rows[i].Cells[0].Value.ToString());
                ClientSettingsNode.AppendChild(elementNode);
                // Only a cell value equal to true gives 1; anything else, including false, gives
                // 0.
                elementNode.InnerText = (grdClientSettings.Rows[i].Cells[1].Value.Equals(true) ? 1 : 0).ToString();
            }

            // Sent with the same command as the Hyper-Print settings; the UpdateType tells the two
            // kinds of update apart.
            LaunchpadHelper.ExecuteLaunchpadCommand("UpdateHyperPrintAndUserSettings", doc.InnerXml);

            // Locks the grid and returns to view mode before the values are reloaded.
            EnableDisableOtherSettingControls(false);
            btnUpdateClientSettings.Visible = true;
            btnSaveClientSettings.Visible = false;

            // Reloads from the launchpad so the grid reflects what was stored.
            DisplaySettings();

        }

        /// <summary>
        /// PDF Print Settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkPrintOptions_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs when DisplaySettings sets Checked from code, so the radio buttons can be
            // enabled here while the section is in view mode; DisplaySettings locks them again at
            // its end.
            if (chkPrintOptions.Checked)
            {
                this.radioAllowPrinterSelection.Enabled = true;
                this.radioPrintDirectlyToDefault.Enabled = true;

            }

            else
            {
                // With print options off, the selection moves to the printer-selection option
                // before both radio buttons are disabled.
                this.radioAllowPrinterSelection.Select();
                this.radioAllowPrinterSelection.Enabled = false;
                this.radioPrintDirectlyToDefault.Enabled = false;

            }
        }
        private void chkSaveFileLocally_CheckedChanged(object sender, EventArgs e)
        {
            // Only the folder text box follows the check box; the Browse button is not changed
            // here.
            if (chkSaveFileLocally.Checked)
            {
                txtFolderPath.Enabled = true;
            }
            else
            {
                txtFolderPath.Enabled = false;
            }
        }
        #endregion

        #region Extra Functions

        /// <summary>
        /// Place icon onto tabs
        /// </summary>
        /// <param name="itemEvent"></param>
        /// <param name="images"></param>
        /// <param name="itemIndex"></param>
        private void DrawImage(DrawItemEventArgs itemEvent, Image images, int itemIndex)
        {
            // Draws into the rectangle of the tab given by itemIndex, which may differ from the
            // tab being painted; the image is scaled to fill that rectangle.
            Rectangle drawRecTab = tabsControl.GetTabRect(itemIndex);
            itemEvent.Graphics.DrawImage(images, drawRecTab);
        }

        /// <summary>
        /// Draw's shaped region to picture boxes for application window designs
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <param name="Width"></param>
        /// <param name="Height"></param>
        /// <returns></returns>
        private GraphicsPath RoundedRec(int X, int Y, int Width, int Height)
        {
            // Builds a rounded-rectangle outline whose corners extend 10 pixels beyond Width and
            // Height to the right and below. For X=0, Y=0, Width=926 and Height=35, the outline
            // spans 0..936 by 0..45, which is why callers subtract 10.
            GraphicsPath GraphPath = new GraphicsPath();

            // Top edge, from just past the top-left corner to the start of the top-right corner.
            GraphPath.AddLine(X + 10, Y, X + Width, Y);
            Point[] points ={ 
								 new Point(X + Width,Y), 
								 new Point(X + Width + 4,Y+2),
								 new Point(X + Width + 8, Y+6),
								 new Point(X + Width + 10, Y+10)
							 
							 };
            // Each corner is a curve through four points; within one figure, GraphicsPath joins
            // the end of each segment to the start of the next with a straight line, and those
            // joins form the sides.
            GraphPath.AddCurve(points);

            Point[] points2 ={ 
								  new Point(X + Width + 10,Y + Height),
								  new Point(X + Width + 8, Y + Height + 4),
								  new Point(X + Width + 4, Y + Height + 8),
								  new Point(X + Width,Y + Height + 10)
							  };

            // Bottom-right corner; the straight join before it forms the right side.
            GraphPath.AddCurve(points2);

            Point[] points3 ={ 
								  new Point(X + 10,Y + Height + 10), 
								  new Point(X + 6,Y + Height + 8),
								  new Point(X + 2, Y + Height + 4),
								  new Point(X,Y + Height)
							  };

            // Bottom-left corner; the join before it forms the bottom edge.
            GraphPath.AddCurve(points3);

            Point[] points4 ={ 
								 new Point(X,Y + 10) ,
								 new Point(X + 2, Y + 6),
								 new Point(X + 6, Y + 2),
								 new Point(X + 10,Y)
							 };
            // Top-left corner, ending where the top edge began; a Region built from the path fills
            // it as a closed shape.
            GraphPath.AddCurve(points4);

            return GraphPath; 
        }

        /// <summary>
        /// Enable or Disavle logged on user controls
        /// </summary>
        /// <param name="bEnable"></param>
        private void EnableOrDisableControlForLogon(bool bEnable)
        {
            // The only place the login flag changes; OnFormClosing and the tab handler read it.
            _bLoginCompleted = bEnable;
            this.btnLogOff.Enabled = bEnable;
            this.btnSupport.Enabled = bEnable;
            this.lblLogoff.Enabled = bEnable;
            this.lblSupport.Enabled = bEnable;

            if (!bEnable)
            {
                // Logging out clears both labels; ShowFirstPage fills them again on the next
                // login.
                this.lblLogonUser.Text = "";
                this.lblWelCome.Text = "";
            }

        }
        /// <summary>
        /// Open a support window link from launch pad connection
        /// </summary>
        private void OpenSupportWindow()
        {

            // Opens the support link through the shell, so the system's default handler for the
            // link (a browser for a web address) opens it.
            Process process = new Process();
            try
            {
                process.StartInfo.UseShellExecute = true;
     
                process.StartInfo.FileName = objTSEDesktopLogin.GetSupportLink();
                // Any failure, including an empty link, goes to the catch below.
                process.Start();
            }
            catch (Exception e)
            {
                // Errors only go to the console; the user sees no message.
                Console.WriteLine(e.Message);
            }

        }

        /// <summary>
        /// Binds XML entity classes with the XMl response of Launchpad for 'GetHyperPrintAndUserSettings' command
        /// </summary>
        /// <returns></returns>
        private OtherSettingsXMLEntities.Components GetHyperPrintAndUserSettings()
        {
            // Asks the launchpad for the current settings as XML text.
            string strResponse = LaunchpadHelper.ExecuteLaunchpadCommand("GetHyperPrintAndUserSettings", "");
            // Removes the outer nm-components tags as text, so the XML root becomes Components,
            // the type given to the serializer.
            strResponse = strResponse.Replace("<nm-components>", "");
            strResponse = strResponse.Replace("</nm-components>", "");

            XmlSerializer serializer = new XmlSerializer(typeof(OtherSettingsXMLEntities.Components));
            // Deserializes into the entity classes read by DisplaySettings.
            return (OtherSettingsXMLEntities.Components)serializer.Deserialize(new StringReader(strResponse));
        }

        /// <summary>
        /// Display Hyper-Print and other Settings based on XML Client Settings, Hyper-Print settings and PDF reader list
        /// </summary>
        private void DisplaySettings()
        {
           
            // Each call makes one launchpad round trip and overwrites every control in both
            // Options sections.
            OtherSettingsXMLEntities.Components oComponents = GetHyperPrintAndUserSettings();

            string lastSelectedPDFReader = "";

            if (oComponents.HyperPrintSettings.PrintOption.LastSelectedPDFReader.Length > 0)
            {
                // Restores the extension stripped when saving: "reader" becomes "reader.exe". With
                // no stored reader the prefix stays "", which every name starts with, so the last
                // reader added is chosen.
                lastSelectedPDFReader = oComponents.HyperPrintSettings.PrintOption.LastSelectedPDFReader + ".exe";
            }
            // PrintDirectlyToDefaultPrinter 1 selects direct printing; any other value selects the
            // printer selection box, with the "Print Options" box checked from SetPrintOption.
            if (Convert.ToInt32(oComponents.HyperPrintSettings.PrintOption.PrintDirectlyToDefaultPrinter) == 1)
            {
                // Direct printing to the default printer implies that print options are on.
                chkPrintOptions.Checked = true;
                radioAllowPrinterSelection.Checked = false;
                radioPrintDirectlyToDefault.Checked = true;
            }
            else
            {
                // Otherwise the printer-selection option is chosen, and SetPrintOption alone
                // decides the Print Options box.
                chkPrintOptions.Checked = Convert.ToInt32(oComponents.HyperPrintSettings.PrintOption.SetPrintOption) == 1;
                radioAllowPrinterSelection.Checked = true;
                radioPrintDirectlyToDefault.Checked = false;
            }


            // Rows are set by position, so this order must match the row order in
            // InitOtherSettings; each value is converted from the XML text, so "1" becomes 1.
            grdClientSettings.Rows[0].Cells[1].Value = Convert.ToInt32(oComponents.ClientSettings.CreateLaunchpadShortcut);
            grdClientSettings.Rows[1].Cells[1].Value = Convert.ToInt32(oComponents.ClientSettings.DoNotDeleteShortcutsOnExit);
            grdClientSettings.Rows[2].Cells[1].Value = Convert.ToInt32(oComponents.ClientSettings.OpenDesktopClientOnStartUp);
            grdClientSettings.Rows[3].Cells[1].Value = Convert.ToInt32(oComponents.ClientSettings.AutoFillFromConfigFile);
            grdClientSettings.Rows[4].Cells[1].Value = Convert.ToInt32(oComponents.ClientSettings.AutoRefreshClient);

            // Commits the values written from code so the grid and its bound table agree.
            grdClientSettings.CommitEdit(DataGridViewDataErrorContexts.Commit);

            // Read later by EnableDisableHyperprintControls: when false, the save-file controls
            // stay disabled even in edit mode.
            _bAllowSaveFile = Convert.ToInt32(oComponents.HyperPrintSettings.SaveFileLocally.AllowSaveFileLocally) == 1;
            if (!_bAllowSaveFile)
            {
                chkSaveFileLocally.Enabled = false;
                txtFolderPath.Enabled = false;
                btnBrowse.Enabled = false;
            }
            else
            {
                chkSaveFileLocally.Enabled = true;
                txtFolderPath.Enabled = true;
                btnBrowse.Enabled = true;

                // The folder path is loaded only when saving is allowed.
                txtFolderPath.Text = Convert.ToString(oComponents.HyperPrintSettings.SaveFileLocally.PDFFolderPath);
                if (txtFolderPath.Text.Length > 0)
                {
                    // The box is checked only when a folder is stored; otherwise it keeps its
                    // current state.
                    chkSaveFileLocally.Checked = _bAllowSaveFile;
                }
            }

            // The style goes back to DropDownList once the list has been rebuilt.
            comboDefaultPDFReader.DropDownStyle = ComboBoxStyle.DropDown;
            comboDefaultPDFReader.Items.Clear();
            //deleting items from combo also deletes its existing string selection
            int foundIndex = -1;
            for (int i = 0; i < oComponents.HyperPrintSettings.PDFReaders.PDFReader.Count; i++)
            {
                // FindStringExact compares display names without regard to case, so a reader whose
                // name repeats an earlier one is skipped and the first one wins.
                foundIndex = comboDefaultPDFReader.FindStringExact(oComponents.HyperPrintSettings.PDFReaders.PDFReader[i].Name);
                if (foundIndex == -1)
                {
                    // Skipped duplicates make the combo index differ from i.
                    int iItem = comboDefaultPDFReader.Items.Add(oComponents.HyperPrintSettings.PDFReaders.PDFReader[i]);
                    // A prefix match on the stored name; if several readers match, the last one
                    // added wins.
                    if (((OtherSettingsXMLEntities.PDFReader)
                        (comboDefaultPDFReader.Items[iItem])).Name.StartsWith(lastSelectedPDFReader))
                    {
                        // If no reader matches, SelectedPDFReaderIndex keeps the value from the
                        // last save or display, because it is a form field.
                        SelectedPDFReaderIndex = iItem;
                    }
                }
            }
            comboDefaultPDFReader.DropDownStyle = ComboBoxStyle.DropDownList;

            // With no readers, the combo keeps no selection, and a save then sends an empty
            // PDFReader.
            if (oComponents.HyperPrintSettings.PDFReaders.PDFReader.Count > 0)
            {
                // A list shorter than at the last save selects its last reader.
                comboDefaultPDFReader.SelectedIndex = Math.Min(SelectedPDFReaderIndex, comboDefaultPDFReader.Items.Count - 1);

            }

            // In view mode the section is locked again, which undoes any enabling done by the
            // check-box handlers above; in edit mode the controls stay editable.
            if (btnUpdateHyperprintSettings.Visible)
            {
                EnableDisableHyperprintControls(false);
                btnSaveHyperprintSettings.Visible = false;

            }
            // The same rule for the client-settings grid.
            if (btnUpdateClientSettings.Visible)
            {
                EnableDisableOtherSettingControls(false);
                btnSaveClientSettings.Visible = false;
            }




        }

        /// <summary>
        /// Enable Disable Hyper-Print Controls
        /// </summary>
        /// <param name="bEnable"></param>
        private void EnableDisableHyperprintControls(bool bEnable)
        {
            // The print options and the reader combo always follow bEnable.
            chkPrintOptions.Enabled = bEnable;
            radioAllowPrinterSelection.Enabled = bEnable;
            radioPrintDirectlyToDefault.Enabled = bEnable;
            comboDefaultPDFReader.Enabled = bEnable;

            // The save-file controls are changed only when the launchpad allows saving files
            // locally; otherwise they keep the disabled state DisplaySettings gave them.
            if (_bAllowSaveFile)
            {
                chkSaveFileLocally.Enabled = bEnable;
                txtFolderPath.Enabled = bEnable;
                btnBrowse.Enabled = bEnable;
            }

            if (!bEnable)
            {
                // A muted color marks the section as locked; the same color is used for locked
                // grid text.
                this.lblDefaultPDFReader.ForeColor = Color.FromArgb(38, 62, 94);

            }
            else
            {
                this.lblDefaultPDFReader.ForeColor = Color.Black;
            }

        }

        /// <summary>
        /// Enable Disable Other Settings
        /// </summary>
        /// <param name="bEnable"></param>
        private void EnableDisableOtherSettingControls(bool bEnable)
        {


            // Column 1 is the bound Status column, so it becomes editable exactly when the grid is
            // enabled.
            grdClientSettings.Enabled = bEnable;
            grdClientSettings.Columns[1].ReadOnly = !bEnable;
            // The cast holds because a bool column in the bound DataTable is generated as a
            // checkbox column.
            DataGridViewCheckBoxColumn chkBox = (DataGridViewCheckBoxColumn)grdClientSettings.Columns[1];

            if (!bEnable)
            {
                grdClientSettings.DefaultCellStyle.ForeColor = Color.FromArgb(38, 62, 94);
                grdClientSettings.DefaultCellStyle.SelectionForeColor = Color.FromArgb(38, 62, 94);
                // Flat checkboxes in gray show the locked state; System style restores the normal
                // look for editing.
                chkBox.FlatStyle = FlatStyle.Flat;
                chkBox.DefaultCellStyle.ForeColor = Color.DarkGray;
                chkBox.DefaultCellStyle.SelectionForeColor = Color.DarkGray;
            }
            else
            {
                grdClientSettings.DefaultCellStyle.ForeColor = Color.Black;
                grdClientSettings.DefaultCellStyle.SelectionForeColor = Color.Black;
                chkBox.FlatStyle = FlatStyle.System;
                chkBox.DefaultCellStyle.ForeColor = Color.Gray;
                chkBox.DefaultCellStyle.SelectionForeColor = Color.Gray;
            }

        }

        /// <summary>
        /// Set initial enable/disable status of Hyper-Print and other setting controls
        /// </summary>
        private void InitHyperPrintAndOtherSettings()
        {
            //disbale all controls, show only requried buttons
            EnableDisableHyperprintControls(false);
            // Both sections start locked with Update showing; the save buttons appear only after
            // Update is clicked.
            EnableDisableOtherSettingControls(false);

            // Buttons
            btnUpdateHyperprintSettings.Visible = true;
            btnSaveHyperprintSettings.Visible = false;
            btnUpdateClientSettings.Visible = true;
            btnSaveClientSettings.Visible = false;
        }

        /// <summary>
        /// Initiate Other Settigs pane controls
        /// </summary>
        private void InitOtherSettings()
        {
            // A new table is bound on every visit to the Options tab, so the grid always has
            // exactly these five rows.
            DataTable tbClientSettings = new DataTable();
            // The hidden ID column holds XML element names; the save handler uses them as tags.
            tbClientSettings.Columns.Add("ID");
            // Typed as bool so the grid shows checkboxes; the starting value 1 is replaced by
            // DisplaySettings.
            tbClientSettings.Columns.Add("Status", typeof(bool));
            tbClientSettings.Columns.Add(Properties.Resources.IDS_tblHeaders_Name);

            // Row order here sets the row indexes 0 to 4 that DisplaySettings writes to.
            tbClientSettings.Rows.Add("CreateLaunchpadShortcut", 1, Properties.Resources.IDS_CreateLaunchpadShortcut);
            tbClientSettings.Rows.Add("DoNotDeleteShortcutsOnExit", 1, Properties.Resources.IDS_DoNotDeleteShortcutsOnExit);
            tbClientSettings.Rows.Add("OpenDesktopClientOnStartUp", 1, Properties.Resources.IDS_OpenDesktopClientOnStartUp);
            tbClientSettings.Rows.Add("AutoFillFromConfigFile", 1, Properties.Resources.IDS_AutoFillFromConfigFile);
            tbClientSettings.Rows.Add("AutoRefreshClient", 1, Properties.Resources.IDS_AutoRefreshClient);
            // Binding generates the three grid columns in table order: ID, Status, and the label.
            grdClientSettings.DataSource = tbClientSettings;

            // Hides the ID column; its values are still read when saving.
            grdClientSettings.Columns[0].Visible = false;
            grdClientSettings.Columns[1].Width = 50;
            grdClientSettings.Columns[2].Width = 430;
            // The description column can never be edited.
            grdClientSettings.Columns[2].ReadOnly = true;
            grdClientSettings.DefaultCellStyle.BackColor = Color.FromArgb(176, 196, 222);
            grdClientSettings.DefaultCellStyle.SelectionBackColor = Color.FromArgb(176, 196, 222);
            grdClientSettings.DefaultCellStyle.SelectionForeColor = Color.Black;
            grdClientSettings.EditMode = DataGridViewEditMode.EditProgrammatically;
            grdClientSettings.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.White;
            grdClientSettings.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            // Covers all three generated columns, so clicking a header never re-sorts the rows and
            // the row indexes stay fixed.
            for (int i = 0; i < 3; i++)
            {
                grdClientSettings.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                grdClientSettings.Columns[i].HeaderCell.Style.BackColor = Color.FromArgb(114, 114, 114);
            }
            // Once configured, a single click starts editing, but the Status column stays
            // read-only until Update is pressed.
            grdClientSettings.EditMode = DataGridViewEditMode.EditOnEnter;
            grdClientSettings.Columns[1].ReadOnly = true;

            // Sets view mode first, so that the final checks in DisplaySettings find Update
            // visible and keep both sections locked.
            InitHyperPrintAndOtherSettings();
            // Fills the freshly bound grid and the Hyper-Print controls from the launchpad.
            DisplaySettings();
        }
        #endregion

        private void chkSavePassword_Enter(object sender, EventArgs e)
        {
            // The save-password checkbox is tiny and its text is a separate label, so the label
            // gets a border to show keyboard focus.
            lblSavePassword.BorderStyle = BorderStyle.FixedSingle;
        }

        private void chkSavePassword_Leave(object sender, EventArgs e)
        {
            // Removes the focus border when the checkbox loses focus.
            lblSavePassword.BorderStyle = BorderStyle.None;
        }
        //Display processing indicator on callout to launchpad on first login
        public void UpdateProcessingMessage(bool bShow)
        {
            // Shows or hides the orange progress text under the login buttons; the login flow
            // calls this around its first request to the launchpad.
            if (bShow)
            {
                this.lblProcessingMessage.Show();
            }
            else
            {
                this.lblProcessingMessage.Hide();
            }
        }


    }
}
