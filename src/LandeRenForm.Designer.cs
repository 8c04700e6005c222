using System;
using System.Windows.Forms;
using System.IO;
using LandeRen.OtherSettingsXMLEntities;

namespace LandeRen
{
    public partial class LandeRenForm : Form
    {
        #region Designer Code
        private System.ComponentModel.IContainer components;
        private Button btnLogOff;
        private Button btnSupport;
        private TabControl tabsControl;
        private TabPage tabPageApplications;
        private TabPage tabPageConnections;
        private TabPage tabPageClientSettings;
        private TabPage tabPageHyperPrintSettings;
        private PictureBox imgConnectionHeader;
        private Label lblConnectionMessage;
        private Label lblActiveConnections;
        private Button btnDisconnect;
        private Button btnConnectionLogOff;
        private DataGridView grdViewActiveConnections;
        private Label lblActiveConnectionsOnOtherClient;
        private Button btnRemoteConnect;
        private DataGridView grdViewRemoteConnections;
        private ListView lstViewApplicationList;
        private Panel panelApps;
        private Button btnApplicationRefresh;
        private Label lblApplicationHeader;
        private PictureBox imgApplicationHeader;
        private ComboBox comboBoxListType;
        private DataGridView grdViewDisconnectedConnections;
        private Label lblDisconnectedConnections;
        private Label lblDisplaySettings;
        private DataGridView grdViewConnectionSettings;
        private Label lblResourceRedirection;
        private DataGridView grdViewResRedirection;
        private Label lblLogonSettings;
        private DataGridView grdViewLogonSettings;
        private Button btnReconnect;
        private DataGridViewCheckBoxColumn Chk;
        private DataGridViewTextBoxColumn ServerName_TSESessionId;
        private DataGridViewTextBoxColumn AppDisplayName;
        private DataGridViewTextBoxColumn ServerName;
        private DataGridViewTextBoxColumn ClientType;
        private DataGridViewTextBoxColumn TimeStarted;
        private DataGridViewCheckBoxColumn DisconChk;
        private DataGridViewTextBoxColumn DisconID;
        private DataGridViewTextBoxColumn DisconApplications;
        private DataGridViewTextBoxColumn DisconServer;
        private DataGridViewTextBoxColumn DisconClientType;
        private DataGridViewTextBoxColumn DiscTimeStarted;
        private Label lblLogonUser;
        private Label lblWelCome;
        private Label lblLogoff;
        private Label lblSupport;
        private int SelectedPDFReaderIndex = 0;
        private Label lblConnectionHeader;
        private PictureBox imgLaunchSettingsHeader;
        private Label lblLaunchSettingHeader;
        private Button btnUpdate;
        private Button btnSave;
        private PictureBox imgHyperPrintSettings;

        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Label lblClientSettingHeader;
        private DataGridView grdViewHeaders;
        private Panel panel1;
        private Label lblDefaultPDFReader;
        private ComboBox comboDefaultPDFReader;
        private CheckBox chkSaveFileLocally;
        private RadioButton radioPrintDirectlyToDefault;
        private RadioButton radioAllowPrinterSelection;
        private CheckBox chkPrintOptions;
        private Button btnBrowse;
        private TextBox txtFolderPath;
        private FolderBrowserDialog pdffolderBrowserDialog;
        private Button btnSaveHyperprintSettings;
        private Label lblLaunchSettingMessage;
        private Label lblSPRWarning;
        private Label lblClientSettingMessage;
        private Button btnUpdateHyperprintSettings;
        private Button btnUpdateClientSettings;
        private Button btnSaveClientSettings;
        private GroupBox groupBox_HyperPrint;
        private GroupBox groupBox_OtherSettings;
        private DataGridView grdClientSettings;

        private Panel LogonPannel;
        private Label lblSavePassword;
        private Label lblDomainTIP;
        private Button btnCancel;
        private Button btnLogin;
        private TextBox txtDomain;
        private Label lblDomain;
        private TextBox txtPassword;
        private Label lblPassword;
        private TextBox txtUserName;
        private Label lblUserName;
        private Label lblWebServAddress;
        private TextBox txtWebServAdd;
        public CheckBox chkSavePassword;
        private Label label5;
        private Label label8;

        private ALROLIODesktopLogin objTSEDesktopLogin;
        private ApplicationsPage objApplications;
        private ConnectionsPage objConnections;
        private ConnectionSettingsPage objConnectionSettings;

        private bool _bAllowSaveFile = false;
        private bool _bLoginCompleted = false;
        private DataGridViewCheckBoxColumn ActConOnClientChk;
        private DataGridViewTextBoxColumn ACtConClientID;
        private DataGridViewTextBoxColumn ActConClinentApplications;
        private DataGridViewTextBoxColumn ActConClientServer;
        private DataGridViewTextBoxColumn ClientName;
        private DataGridViewTextBoxColumn ActConClientClientType;
        private DataGridViewTextBoxColumn ActConClientTimeStarted;
        private Button btnRefreshConnections;
        private PictureBox imgLogo;
        private Label lblClientText;
        private PictureBox imgFooter;
        private Label lblCopyRights;
        private Label lblLoginHeader;
        private Label lblProcessingMessage;
        private string appDataFolderPath = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
        private string _strAppDataFolderPath = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LandeRenForm));
            this.btnLogOff = new System.Windows.Forms.Button();
            this.btnSupport = new System.Windows.Forms.Button();
            this.lblLogonUser = new System.Windows.Forms.Label();
            this.lblWelCome = new System.Windows.Forms.Label();
            this.lblLogoff = new System.Windows.Forms.Label();
            this.lblSupport = new System.Windows.Forms.Label();
            this.pdffolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.LogonPannel = new System.Windows.Forms.Panel();
            this.lblProcessingMessage = new System.Windows.Forms.Label();
            this.lblLoginHeader = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chkSavePassword = new System.Windows.Forms.CheckBox();
            this.lblSavePassword = new System.Windows.Forms.Label();
            this.lblDomainTIP = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.txtDomain = new System.Windows.Forms.TextBox();
            this.lblDomain = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblWebServAddress = new System.Windows.Forms.Label();
            this.txtWebServAdd = new System.Windows.Forms.TextBox();
            this.imgLogo = new System.Windows.Forms.PictureBox();
            this.lblClientText = new System.Windows.Forms.Label();
            this.imgFooter = new System.Windows.Forms.PictureBox();
            this.lblCopyRights = new System.Windows.Forms.Label();
            this.tabsControl = new System.Windows.Forms.TabControl();
            this.tabPageApplications = new System.Windows.Forms.TabPage();
            this.panelApps = new System.Windows.Forms.Panel();
            this.comboBoxListType = new System.Windows.Forms.ComboBox();
            this.lstViewApplicationList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btnApplicationRefresh = new System.Windows.Forms.Button();
            this.lblApplicationHeader = new System.Windows.Forms.Label();
            this.imgApplicationHeader = new System.Windows.Forms.PictureBox();
            this.tabPageConnections = new System.Windows.Forms.TabPage();
            this.btnRefreshConnections = new System.Windows.Forms.Button();
            this.lblConnectionHeader = new System.Windows.Forms.Label();
            this.btnReconnect = new System.Windows.Forms.Button();
            this.grdViewDisconnectedConnections = new System.Windows.Forms.DataGridView();
            this.DisconChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DisconID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisconApplications = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisconServer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisconClientType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscTimeStarted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDisconnectedConnections = new System.Windows.Forms.Label();
            this.grdViewRemoteConnections = new System.Windows.Forms.DataGridView();
            this.ActConOnClientChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ACtConClientID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActConClinentApplications = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActConClientServer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClientName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActConClientClientType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActConClientTimeStarted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRemoteConnect = new System.Windows.Forms.Button();
            this.lblActiveConnectionsOnOtherClient = new System.Windows.Forms.Label();
            this.grdViewActiveConnections = new System.Windows.Forms.DataGridView();
            this.Chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ServerName_TSESessionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AppDisplayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ServerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClientType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TimeStarted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnConnectionLogOff = new System.Windows.Forms.Button();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.lblActiveConnections = new System.Windows.Forms.Label();
            this.lblConnectionMessage = new System.Windows.Forms.Label();
            this.imgConnectionHeader = new System.Windows.Forms.PictureBox();
            this.tabPageClientSettings = new System.Windows.Forms.TabPage();
            this.lblLaunchSettingMessage = new System.Windows.Forms.Label();
            this.lblSPRWarning = new System.Windows.Forms.Label();
            this.grdViewHeaders = new System.Windows.Forms.DataGridView();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblLaunchSettingHeader = new System.Windows.Forms.Label();
            this.imgLaunchSettingsHeader = new System.Windows.Forms.PictureBox();
            this.lblDisplaySettings = new System.Windows.Forms.Label();
            this.grdViewConnectionSettings = new System.Windows.Forms.DataGridView();
            this.lblResourceRedirection = new System.Windows.Forms.Label();
            this.grdViewResRedirection = new System.Windows.Forms.DataGridView();
            this.lblLogonSettings = new System.Windows.Forms.Label();
            this.grdViewLogonSettings = new System.Windows.Forms.DataGridView();
            this.tabPageHyperPrintSettings = new System.Windows.Forms.TabPage();
            this.lblClientSettingMessage = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox_OtherSettings = new System.Windows.Forms.GroupBox();
            this.grdClientSettings = new System.Windows.Forms.DataGridView();
            this.btnUpdateClientSettings = new System.Windows.Forms.Button();
            this.btnSaveClientSettings = new System.Windows.Forms.Button();
            this.groupBox_HyperPrint = new System.Windows.Forms.GroupBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.chkPrintOptions = new System.Windows.Forms.CheckBox();
            this.radioPrintDirectlyToDefault = new System.Windows.Forms.RadioButton();
            this.radioAllowPrinterSelection = new System.Windows.Forms.RadioButton();
            this.chkSaveFileLocally = new System.Windows.Forms.CheckBox();
            this.btnUpdateHyperprintSettings = new System.Windows.Forms.Button();
            this.txtFolderPath = new System.Windows.Forms.TextBox();
            this.lblDefaultPDFReader = new System.Windows.Forms.Label();
            this.btnSaveHyperprintSettings = new System.Windows.Forms.Button();
            this.comboDefaultPDFReader = new System.Windows.Forms.ComboBox();
            this.lblClientSettingHeader = new System.Windows.Forms.Label();
            this.imgHyperPrintSettings = new System.Windows.Forms.PictureBox();
            this.LogonPannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFooter)).BeginInit();
            this.tabsControl.SuspendLayout();
            this.tabPageApplications.SuspendLayout();
            this.panelApps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgApplicationHeader)).BeginInit();
            this.tabPageConnections.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDisconnectedConnections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRemoteConnections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewActiveConnections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgConnectionHeader)).BeginInit();
            this.tabPageClientSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewHeaders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLaunchSettingsHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewConnectionSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewResRedirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewLogonSettings)).BeginInit();
            this.tabPageHyperPrintSettings.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox_OtherSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdClientSettings)).BeginInit();
            this.groupBox_HyperPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHyperPrintSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLogOff
            // 
            this.btnLogOff.BackColor = System.Drawing.Color.Transparent;
            this.btnLogOff.BackgroundImage = global::LandeRen.Properties.Resources.Logoff_icon;
            this.btnLogOff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnLogOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogOff.FlatAppearance.BorderSize = 0;
            this.btnLogOff.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLogOff.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLogOff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogOff.Location = new System.Drawing.Point(871, 12);
            this.btnLogOff.Name = "btnLogOff";
            this.btnLogOff.Size = new System.Drawing.Size(36, 35);
            this.btnLogOff.TabIndex = 0;
            this.btnLogOff.TabStop = false;
            this.btnLogOff.UseVisualStyleBackColor = false;
            this.btnLogOff.Click += new System.EventHandler(this.btnLogOff_Click);
            // 
            // btnSupport
            // 
            this.btnSupport.BackColor = System.Drawing.Color.Transparent;
            this.btnSupport.BackgroundImage = global::LandeRen.Properties.Resources.Support_icon;
            this.btnSupport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSupport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSupport.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSupport.FlatAppearance.BorderSize = 0;
            this.btnSupport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSupport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSupport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSupport.Location = new System.Drawing.Point(758, 12);
            this.btnSupport.Name = "btnSupport";
            this.btnSupport.Size = new System.Drawing.Size(34, 35);
            this.btnSupport.TabIndex = 0;
            this.btnSupport.TabStop = false;
            this.btnSupport.UseVisualStyleBackColor = false;
            this.btnSupport.Click += new System.EventHandler(this.btnSupport_Click);
            // 
            // lblLogonUser
            // 
            this.lblLogonUser.AutoSize = true;
            this.lblLogonUser.BackColor = System.Drawing.Color.Transparent;
            this.lblLogonUser.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogonUser.ForeColor = System.Drawing.Color.White;
            this.lblLogonUser.Location = new System.Drawing.Point(473, 21);
            this.lblLogonUser.Name = "lblLogonUser";
            this.lblLogonUser.Size = new System.Drawing.Size(33, 20);
            this.lblLogonUser.TabIndex = 0;
            this.lblLogonUser.Text = "TSE";
            // 
            // lblWelCome
            // 
            this.lblWelCome.AutoSize = true;
            this.lblWelCome.BackColor = System.Drawing.Color.Transparent;
            this.lblWelCome.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelCome.ForeColor = System.Drawing.Color.White;
            this.lblWelCome.Location = new System.Drawing.Point(401, 21);
            this.lblWelCome.Name = "lblWelCome";
            this.lblWelCome.Size = new System.Drawing.Size(72, 20);
            this.lblWelCome.TabIndex = 0;
            this.lblWelCome.Text = "Welcome";
            // 
            // lblLogoff
            // 
            this.lblLogoff.AutoSize = true;
            this.lblLogoff.BackColor = System.Drawing.Color.Transparent;
            this.lblLogoff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLogoff.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogoff.ForeColor = System.Drawing.Color.White;
            this.lblLogoff.Location = new System.Drawing.Point(908, 21);
            this.lblLogoff.Name = "lblLogoff";
            this.lblLogoff.Size = new System.Drawing.Size(61, 17);
            this.lblLogoff.TabIndex = 0;
            this.lblLogoff.Text = "LOG OFF";
            this.lblLogoff.Click += new System.EventHandler(this.lblLogoff_Click);
            // 
            // lblSupport
            // 
            this.lblSupport.AutoSize = true;
            this.lblSupport.BackColor = System.Drawing.Color.Transparent;
            this.lblSupport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSupport.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupport.ForeColor = System.Drawing.Color.White;
            this.lblSupport.Location = new System.Drawing.Point(794, 21);
            this.lblSupport.Name = "lblSupport";
            this.lblSupport.Size = new System.Drawing.Size(65, 17);
            this.lblSupport.TabIndex = 0;
            this.lblSupport.Text = "SUPPORT";
            this.lblSupport.Click += new System.EventHandler(this.lblSupport_Click);

            // 
            // LogonPannel
            // 
            this.LogonPannel.BackColor = System.Drawing.Color.Transparent;
            this.LogonPannel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LogonPannel.Controls.Add(this.lblProcessingMessage);
            this.LogonPannel.Controls.Add(this.lblLoginHeader);
            this.LogonPannel.Controls.Add(this.label5);
            this.LogonPannel.Controls.Add(this.label8);
            this.LogonPannel.Controls.Add(this.chkSavePassword);
            this.LogonPannel.Controls.Add(this.lblSavePassword);
            this.LogonPannel.Controls.Add(this.lblDomainTIP);
            this.LogonPannel.Controls.Add(this.btnCancel);
            this.LogonPannel.Controls.Add(this.btnLogin);
            this.LogonPannel.Controls.Add(this.txtDomain);
            this.LogonPannel.Controls.Add(this.lblDomain);
            this.LogonPannel.Controls.Add(this.txtPassword);
            this.LogonPannel.Controls.Add(this.lblPassword);
            this.LogonPannel.Controls.Add(this.txtUserName);
            this.LogonPannel.Controls.Add(this.lblUserName);
            this.LogonPannel.Controls.Add(this.lblWebServAddress);
            this.LogonPannel.Controls.Add(this.txtWebServAdd);
            this.LogonPannel.Location = new System.Drawing.Point(28, 99);
            this.LogonPannel.Margin = new System.Windows.Forms.Padding(0);
            this.LogonPannel.Name = "LogonPannel";
            this.LogonPannel.Size = new System.Drawing.Size(943, 479);
            this.LogonPannel.TabIndex = 0;
            // 
            // lblProcessingMessage
            // 
            this.lblProcessingMessage.AutoSize = true;
            this.lblProcessingMessage.Font = new System.Drawing.Font("Segoe UI Semibold", 9.25F, System.Drawing.FontStyle.Bold);
            this.lblProcessingMessage.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblProcessingMessage.Location = new System.Drawing.Point(241, 363);
            this.lblProcessingMessage.Name = "lblProcessingMessage";
            this.lblProcessingMessage.Size = new System.Drawing.Size(328, 17);
            this.lblProcessingMessage.TabIndex = 32;
            this.lblProcessingMessage.Text = "Authenticating and retrieving app list, please wait .....";
            this.lblProcessingMessage.Visible = false;

            // 
            // lblLoginHeader
            // 
            this.lblLoginHeader.AutoSize = true;
            this.lblLoginHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblLoginHeader.Font = new System.Drawing.Font("Segoe UI Light", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoginHeader.ForeColor = System.Drawing.Color.White;
            this.lblLoginHeader.Location = new System.Drawing.Point(159, 102);
            this.lblLoginHeader.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblLoginHeader.Name = "lblLoginHeader";
            this.lblLoginHeader.Size = new System.Drawing.Size(86, 37);
            this.lblLoginHeader.TabIndex = 31;
            this.lblLoginHeader.Text = "Log in";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Salmon;
            this.label5.Location = new System.Drawing.Point(177, 229);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 16);
            this.label5.TabIndex = 29;
            this.label5.Text = "*";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.Salmon;
            this.label8.Location = new System.Drawing.Point(161, 195);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 16);
            this.label8.TabIndex = 28;
            this.label8.Text = "*";
            // 
            // chkSavePassword
            // 
            this.chkSavePassword.BackColor = System.Drawing.Color.Transparent;
            this.chkSavePassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSavePassword.ForeColor = System.Drawing.Color.DarkOrange;
            this.chkSavePassword.Location = new System.Drawing.Point(405, 235);
            this.chkSavePassword.Name = "chkSavePassword";
            this.chkSavePassword.Size = new System.Drawing.Size(15, 14);
            this.chkSavePassword.TabIndex = 4;
            this.chkSavePassword.UseVisualStyleBackColor = false;
            this.chkSavePassword.Enter += new System.EventHandler(this.chkSavePassword_Enter);
            this.chkSavePassword.Leave += new System.EventHandler(this.chkSavePassword_Leave);
            // 
            // lblSavePassword
            // 
            this.lblSavePassword.AutoSize = true;
            this.lblSavePassword.BackColor = System.Drawing.Color.Transparent;
            this.lblSavePassword.Font = new System.Drawing.Font("Segoe UI Light", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSavePassword.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.lblSavePassword.Location = new System.Drawing.Point(424, 232);
            this.lblSavePassword.Name = "lblSavePassword";
            this.lblSavePassword.Size = new System.Drawing.Size(87, 17);
            this.lblSavePassword.TabIndex = 26;
            this.lblSavePassword.Text = "Save Password";
            // 
            // lblDomainTIP
            // 
            this.lblDomainTIP.AutoSize = true;
            this.lblDomainTIP.BackColor = System.Drawing.Color.Transparent;
            this.lblDomainTIP.Font = new System.Drawing.Font("Segoe UI Light", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDomainTIP.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.lblDomainTIP.Location = new System.Drawing.Point(401, 266);
            this.lblDomainTIP.Name = "lblDomainTIP";
            this.lblDomainTIP.Size = new System.Drawing.Size(132, 17);
            this.lblDomainTIP.TabIndex = 25;
            this.lblDomainTIP.Text = "Keep blank if not sure.";
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(406, 307);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 27);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnLogin
            // 
            this.btnLogin.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.Location = new System.Drawing.Point(282, 306);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(94, 27);
            this.btnLogin.TabIndex = 6;
            this.btnLogin.Text = "Login";
            this.btnLogin.UseVisualStyleBackColor = true;
            // 
            // txtDomain
            // 
            this.txtDomain.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtDomain.Location = new System.Drawing.Point(285, 262);
            this.txtDomain.Name = "txtDomain";
            this.txtDomain.Size = new System.Drawing.Size(100, 25);
            this.txtDomain.TabIndex = 5;
            // 
            // lblDomain
            // 
            this.lblDomain.AutoSize = true;
            this.lblDomain.BackColor = System.Drawing.Color.Transparent;
            this.lblDomain.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDomain.ForeColor = System.Drawing.SystemColors.Window;
            this.lblDomain.Location = new System.Drawing.Point(201, 263);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(66, 17);
            this.lblDomain.TabIndex = 21;
            this.lblDomain.Text = "Domain : ";
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtPassword.Location = new System.Drawing.Point(285, 228);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(100, 25);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblPassword.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.ForeColor = System.Drawing.SystemColors.Window;
            this.lblPassword.Location = new System.Drawing.Point(190, 227);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(77, 17);
            this.lblPassword.TabIndex = 19;
            this.lblPassword.Text = "Password : ";
            // 
            // txtUserName
            // 
            this.txtUserName.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtUserName.Location = new System.Drawing.Point(285, 193);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(100, 25);
            this.txtUserName.TabIndex = 2;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.ForeColor = System.Drawing.SystemColors.Window;
            this.lblUserName.Location = new System.Drawing.Point(173, 193);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(97, 17);
            this.lblUserName.TabIndex = 17;
            this.lblUserName.Text = "Logon Name : ";
            // 
            // lblWebServAddress
            // 
            this.lblWebServAddress.AutoSize = true;
            this.lblWebServAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblWebServAddress.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebServAddress.ForeColor = System.Drawing.Color.White;
            this.lblWebServAddress.Location = new System.Drawing.Point(164, 161);
            this.lblWebServAddress.Name = "lblWebServAddress";
            this.lblWebServAddress.Size = new System.Drawing.Size(106, 17);
            this.lblWebServAddress.TabIndex = 16;
            this.lblWebServAddress.Text = "Launchpad Url : ";
            // 
            // txtWebServAdd
            // 
            this.txtWebServAdd.BackColor = System.Drawing.SystemColors.Window;
            this.txtWebServAdd.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtWebServAdd.Location = new System.Drawing.Point(285, 160);
            this.txtWebServAdd.Name = "txtWebServAdd";
            this.txtWebServAdd.Size = new System.Drawing.Size(228, 25);
            this.txtWebServAdd.TabIndex = 1;
            // 
            // imgLogo
            // 
            this.imgLogo.BackColor = System.Drawing.Color.Transparent;
            this.imgLogo.BackgroundImage = global::LandeRen.Properties.Resources.logo;
            this.imgLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgLogo.Location = new System.Drawing.Point(24, 0);
            this.imgLogo.Margin = new System.Windows.Forms.Padding(0);
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Size = new System.Drawing.Size(60, 60);
            this.imgLogo.TabIndex = 11;
            this.imgLogo.TabStop = false;
            // 
            // lblClientText
            // 
            this.lblClientText.AutoSize = true;
            this.lblClientText.BackColor = System.Drawing.Color.Transparent;
            this.lblClientText.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClientText.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblClientText.Location = new System.Drawing.Point(87, 16);
            this.lblClientText.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblClientText.Name = "lblClientText";
            this.lblClientText.Size = new System.Drawing.Size(187, 30);
            this.lblClientText.TabIndex = 0;
            this.lblClientText.Text = "TSE Desktop Client";
            // 
            // imgFooter
            // 
            this.imgFooter.BackColor = System.Drawing.Color.Transparent;
            this.imgFooter.BackgroundImage = global::LandeRen.Properties.Resources.footer;
            this.imgFooter.Location = new System.Drawing.Point(795, 577);
            this.imgFooter.Name = "imgFooter";
            this.imgFooter.Size = new System.Drawing.Size(180, 38);
            this.imgFooter.TabIndex = 13;
            this.imgFooter.TabStop = false;
            // 
            // lblCopyRights
            // 
            this.lblCopyRights.AutoSize = true;
            this.lblCopyRights.BackColor = System.Drawing.Color.Transparent;
            this.lblCopyRights.ForeColor = System.Drawing.Color.White;
            this.lblCopyRights.Location = new System.Drawing.Point(27, 590);
            this.lblCopyRights.Name = "lblCopyRights";
            this.lblCopyRights.Size = new System.Drawing.Size(255, 13);
            this.lblCopyRights.TabIndex = 0;
            this.lblCopyRights.Text = "Copyright 2012 Calmelia Ltd. All rights reserved.";
            // 
            // tabsControl
            // 
            this.tabsControl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tabsControl.Controls.Add(this.tabPageApplications);
            this.tabsControl.Controls.Add(this.tabPageConnections);
            this.tabsControl.Controls.Add(this.tabPageClientSettings);
            this.tabsControl.Controls.Add(this.tabPageHyperPrintSettings);
            this.tabsControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabsControl.Font = new System.Drawing.Font("Segoe UI", 8.75F);
            this.tabsControl.ItemSize = new System.Drawing.Size(165, 35);
            this.tabsControl.Location = new System.Drawing.Point(24, 59);
            this.tabsControl.Multiline = true;
            this.tabsControl.Name = "tabsControl";
            this.tabsControl.Padding = new System.Drawing.Point(5, 4);
            this.tabsControl.SelectedIndex = 0;
            this.tabsControl.Size = new System.Drawing.Size(951, 518);
            this.tabsControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabsControl.TabIndex = 0;
            this.tabsControl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabsControl_DrawItem);
            // 
            // tabPageApplications
            // 
            this.tabPageApplications.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPageApplications.Controls.Add(this.panelApps);
            this.tabPageApplications.Location = new System.Drawing.Point(4, 39);
            this.tabPageApplications.Name = "tabPageApplications";
            this.tabPageApplications.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageApplications.Size = new System.Drawing.Size(943, 475);
            this.tabPageApplications.TabIndex = 1;
            this.tabPageApplications.Text = "APPLICATIONS";
            this.tabPageApplications.UseVisualStyleBackColor = true;
            // 
            // panelApps
            // 
            this.panelApps.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelApps.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelApps.Controls.Add(this.comboBoxListType);
            this.panelApps.Controls.Add(this.lstViewApplicationList);
            this.panelApps.Controls.Add(this.btnApplicationRefresh);
            this.panelApps.Controls.Add(this.lblApplicationHeader);
            this.panelApps.Controls.Add(this.imgApplicationHeader);
            this.panelApps.Location = new System.Drawing.Point(0, 0);
            this.panelApps.Name = "panelApps";
            this.panelApps.Size = new System.Drawing.Size(941, 475);
            this.panelApps.TabIndex = 4;
            // 
            // comboBoxListType
            // 
            this.comboBoxListType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBoxListType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxListType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxListType.FormattingEnabled = true;
            this.comboBoxListType.Items.AddRange(new object[] {
            global::LandeRen.Properties.Resources.IDS_Large_Icon_View,
            global::LandeRen.Properties.Resources.IDS_Small_Icon_View,
            global::LandeRen.Properties.Resources.IDS_List_View,
            global::LandeRen.Properties.Resources.IDS_Details_View});
            this.comboBoxListType.Location = new System.Drawing.Point(778, 13);
            this.comboBoxListType.Name = "comboBoxListType";
            this.comboBoxListType.Size = new System.Drawing.Size(100, 23);
            this.comboBoxListType.TabIndex = 6;
            // 
            // lstViewApplicationList
            // 
            this.lstViewApplicationList.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lstViewApplicationList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstViewApplicationList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstViewApplicationList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstViewApplicationList.HoverSelection = true;
            this.lstViewApplicationList.Location = new System.Drawing.Point(8, 68);
            this.lstViewApplicationList.MultiSelect = false;
            this.lstViewApplicationList.Name = "lstViewApplicationList";
            this.lstViewApplicationList.Size = new System.Drawing.Size(931, 401);
            this.lstViewApplicationList.TabIndex = 5;
            this.lstViewApplicationList.UseCompatibleStateImageBehavior = false;
            this.lstViewApplicationList.View = System.Windows.Forms.View.Details;


            // 
            // btnApplicationRefresh
            // 
            this.btnApplicationRefresh.BackgroundImage = global::LandeRen.Properties.Resources.refreshicon;
            this.btnApplicationRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnApplicationRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApplicationRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplicationRefresh.ForeColor = System.Drawing.Color.Transparent;
            this.btnApplicationRefresh.Location = new System.Drawing.Point(888, 7);
            this.btnApplicationRefresh.Name = "btnApplicationRefresh";
            this.btnApplicationRefresh.Size = new System.Drawing.Size(37, 35);
            this.btnApplicationRefresh.TabIndex = 4;
            this.btnApplicationRefresh.UseVisualStyleBackColor = true;
            this.btnApplicationRefresh.Click += new System.EventHandler(this.btnApplicationRefresh_Click);
            // 
            // lblApplicationHeader
            // 
            this.lblApplicationHeader.AutoSize = true;
            this.lblApplicationHeader.BackColor = System.Drawing.SystemColors.Window;
            this.lblApplicationHeader.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApplicationHeader.Image = global::LandeRen.Properties.Resources.box;
            this.lblApplicationHeader.Location = new System.Drawing.Point(12, 13);
            this.lblApplicationHeader.Name = "lblApplicationHeader";
            this.lblApplicationHeader.Size = new System.Drawing.Size(131, 21);
            this.lblApplicationHeader.TabIndex = 3;
            this.lblApplicationHeader.Text = "TSE Applications";
            // 
            // imgApplicationHeader
            // 
            this.imgApplicationHeader.BackColor = System.Drawing.SystemColors.ControlLight;
            this.imgApplicationHeader.Image = global::LandeRen.Properties.Resources.headerbg;
            this.imgApplicationHeader.Location = new System.Drawing.Point(1, 1);
            this.imgApplicationHeader.Name = "imgApplicationHeader";
            this.imgApplicationHeader.Size = new System.Drawing.Size(936, 45);
            this.imgApplicationHeader.TabIndex = 2;
            this.imgApplicationHeader.TabStop = false;
            // 
            // tabPageConnections
            // 
            this.tabPageConnections.AutoScroll = true;
            this.tabPageConnections.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageConnections.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageConnections.Controls.Add(this.btnRefreshConnections);
            this.tabPageConnections.Controls.Add(this.lblConnectionHeader);
            this.tabPageConnections.Controls.Add(this.btnReconnect);
            this.tabPageConnections.Controls.Add(this.grdViewDisconnectedConnections);
            this.tabPageConnections.Controls.Add(this.lblDisconnectedConnections);
            this.tabPageConnections.Controls.Add(this.grdViewRemoteConnections);
            this.tabPageConnections.Controls.Add(this.btnRemoteConnect);
            this.tabPageConnections.Controls.Add(this.lblActiveConnectionsOnOtherClient);
            this.tabPageConnections.Controls.Add(this.grdViewActiveConnections);
            this.tabPageConnections.Controls.Add(this.btnConnectionLogOff);
            this.tabPageConnections.Controls.Add(this.btnDisconnect);
            this.tabPageConnections.Controls.Add(this.lblActiveConnections);
            this.tabPageConnections.Controls.Add(this.lblConnectionMessage);
            this.tabPageConnections.Controls.Add(this.imgConnectionHeader);
            this.tabPageConnections.Location = new System.Drawing.Point(4, 39);
            this.tabPageConnections.Name = "tabPageConnections";
            this.tabPageConnections.Size = new System.Drawing.Size(943, 475);
            this.tabPageConnections.TabIndex = 2;
            this.tabPageConnections.Text = "CONNECTIONS";
            // 
            // btnRefreshConnections
            // 
            this.btnRefreshConnections.BackgroundImage = global::LandeRen.Properties.Resources.refreshicon;
            this.btnRefreshConnections.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefreshConnections.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefreshConnections.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshConnections.ForeColor = System.Drawing.Color.Transparent;
            this.btnRefreshConnections.Location = new System.Drawing.Point(880, 7);
            this.btnRefreshConnections.Name = "btnRefreshConnections";
            this.btnRefreshConnections.Size = new System.Drawing.Size(37, 35);
            this.btnRefreshConnections.TabIndex = 13;
            this.btnRefreshConnections.UseVisualStyleBackColor = true;
            this.btnRefreshConnections.Click += new System.EventHandler(this.btnRefreshConnections_Click);
            // 
            // lblConnectionHeader
            // 
            this.lblConnectionHeader.AutoSize = true;
            this.lblConnectionHeader.BackColor = System.Drawing.SystemColors.Window;
            this.lblConnectionHeader.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.lblConnectionHeader.Image = global::LandeRen.Properties.Resources.box;
            this.lblConnectionHeader.Location = new System.Drawing.Point(8, 13);
            this.lblConnectionHeader.Name = "lblConnectionHeader";
            this.lblConnectionHeader.Size = new System.Drawing.Size(101, 21);
            this.lblConnectionHeader.TabIndex = 12;
            this.lblConnectionHeader.Text = "Connections";
            // 
            // btnReconnect
            // 
            this.btnReconnect.BackColor = System.Drawing.SystemColors.Control;
            this.btnReconnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReconnect.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnReconnect.Location = new System.Drawing.Point(834, 200);
            this.btnReconnect.Name = "btnReconnect";
            this.btnReconnect.Size = new System.Drawing.Size(96, 27);
            this.btnReconnect.TabIndex = 5;
            this.btnReconnect.Text = "Reconnect";
            this.btnReconnect.UseVisualStyleBackColor = false;
            // 
            // grdViewDisconnectedConnections
            // 
            this.grdViewDisconnectedConnections.AllowUserToAddRows = false;
            this.grdViewDisconnectedConnections.AllowUserToDeleteRows = false;
            this.grdViewDisconnectedConnections.AllowUserToResizeColumns = false;
            this.grdViewDisconnectedConnections.AllowUserToResizeRows = false;
            this.grdViewDisconnectedConnections.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.grdViewDisconnectedConnections.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdViewDisconnectedConnections.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdViewDisconnectedConnections.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdViewDisconnectedConnections.ColumnHeadersHeight = 30;
            this.grdViewDisconnectedConnections.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdViewDisconnectedConnections.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DisconChk,
            this.DisconID,
            this.DisconApplications,
            this.DisconServer,
            this.DisconClientType,
            this.DiscTimeStarted});
            this.grdViewDisconnectedConnections.EnableHeadersVisualStyles = false;
            this.grdViewDisconnectedConnections.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.grdViewDisconnectedConnections.Location = new System.Drawing.Point(4, 228);
            this.grdViewDisconnectedConnections.Name = "grdViewDisconnectedConnections";
            this.grdViewDisconnectedConnections.RowHeadersVisible = false;
            this.grdViewDisconnectedConnections.Size = new System.Drawing.Size(927, 103);
            this.grdViewDisconnectedConnections.TabIndex = 10;

            // 
            // DisconChk
            // 
            this.DisconChk.HeaderText = global::LandeRen.Properties.Resources.IDS_EnableSound_Description;
            this.DisconChk.Name = "DisconChk";
            this.DisconChk.Width = 20;
            // 
            // DisconID
            // 
            this.DisconID.DataPropertyName = "ServerName_TSESessionId";
            this.DisconID.HeaderText = "ID";
            this.DisconID.Name = "DisconID";
            this.DisconID.ReadOnly = true;
            this.DisconID.Visible = false;
            // 
            // DisconApplications
            // 
            this.DisconApplications.DataPropertyName = "AppDisplayName";
            this.DisconApplications.HeaderText = "Applications";
            this.DisconApplications.Name = "DisconApplications";
            this.DisconApplications.ReadOnly = true;
            this.DisconApplications.Width = 250;
            // 
            // DisconServer
            // 
            this.DisconServer.DataPropertyName = "ServerName";
            this.DisconServer.HeaderText = "Server";
            this.DisconServer.Name = "DisconServer";
            this.DisconServer.ReadOnly = true;
            this.DisconServer.Width = 240;
            // 
            // DisconClientType
            // 
            this.DisconClientType.DataPropertyName = "ClientType";
            this.DisconClientType.HeaderText = "ClientType";
            this.DisconClientType.Name = "DisconClientType";
            this.DisconClientType.ReadOnly = true;
            this.DisconClientType.Width = 240;
            // 
            // DiscTimeStarted
            // 
            this.DiscTimeStarted.DataPropertyName = "TimeStarted";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.DiscTimeStarted.DefaultCellStyle = dataGridViewCellStyle2;
            this.DiscTimeStarted.HeaderText = "TimeStarted";
            this.DiscTimeStarted.Name = "DiscTimeStarted";
            this.DiscTimeStarted.ReadOnly = true;
            this.DiscTimeStarted.Width = 174;
            // 
            // lblDisconnectedConnections
            // 
            this.lblDisconnectedConnections.AutoSize = true;
            this.lblDisconnectedConnections.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisconnectedConnections.Location = new System.Drawing.Point(2, 206);
            this.lblDisconnectedConnections.Name = "lblDisconnectedConnections";
            this.lblDisconnectedConnections.Size = new System.Drawing.Size(205, 21);
            this.lblDisconnectedConnections.TabIndex = 9;
            this.lblDisconnectedConnections.Text = "Disconnected Connections";
            // 
            // grdViewRemoteConnections
            // 
            this.grdViewRemoteConnections.AllowUserToAddRows = false;
            this.grdViewRemoteConnections.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.grdViewRemoteConnections.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdViewRemoteConnections.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdViewRemoteConnections.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdViewRemoteConnections.ColumnHeadersHeight = 30;
            this.grdViewRemoteConnections.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdViewRemoteConnections.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ActConOnClientChk,
            this.ACtConClientID,
            this.ActConClinentApplications,
            this.ActConClientServer,
            this.ClientName,
            this.ActConClientClientType,
            this.ActConClientTimeStarted});
            this.grdViewRemoteConnections.EnableHeadersVisualStyles = false;
            this.grdViewRemoteConnections.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.grdViewRemoteConnections.Location = new System.Drawing.Point(4, 362);
            this.grdViewRemoteConnections.Name = "grdViewRemoteConnections";
            this.grdViewRemoteConnections.RowHeadersVisible = false;
            this.grdViewRemoteConnections.Size = new System.Drawing.Size(927, 103);
            this.grdViewRemoteConnections.TabIndex = 8;

            // 
            // ActConOnClientChk
            // 
            this.ActConOnClientChk.HeaderText = global::LandeRen.Properties.Resources.IDS_EnableSound_Description;
            this.ActConOnClientChk.Name = "ActConOnClientChk";
            this.ActConOnClientChk.Width = 20;
            // 
            // ACtConClientID
            // 
            this.ACtConClientID.DataPropertyName = "ServerName_TSESessionId";
            this.ACtConClientID.HeaderText = "ID";
            this.ACtConClientID.Name = "ACtConClientID";
            this.ACtConClientID.ReadOnly = true;
            this.ACtConClientID.Visible = false;
            // 
            // ActConClinentApplications
            // 
            this.ActConClinentApplications.DataPropertyName = "AppDisplayName";
            this.ActConClinentApplications.HeaderText = "Applications";
            this.ActConClinentApplications.Name = "ActConClinentApplications";
            this.ActConClinentApplications.ReadOnly = true;
            this.ActConClinentApplications.Width = 230;
            // 
            // ActConClientServer
            // 
            this.ActConClientServer.DataPropertyName = "ServerName";
            this.ActConClientServer.HeaderText = "Server";
            this.ActConClientServer.Name = "ActConClientServer";
            this.ActConClientServer.ReadOnly = true;
            this.ActConClientServer.Width = 180;
            // 
            // ClientName
            // 
            this.ClientName.DataPropertyName = "ClientName";
            this.ClientName.HeaderText = "Client Name";
            this.ClientName.Name = "ClientName";
            this.ClientName.Width = 160;
            // 
            // ActConClientClientType
            // 
            this.ActConClientClientType.DataPropertyName = "ClientType";
            this.ActConClientClientType.HeaderText = "ClientType";
            this.ActConClientClientType.Name = "ActConClientClientType";
            this.ActConClientClientType.ReadOnly = true;
            this.ActConClientClientType.Width = 160;
            // 
            // ActConClientTimeStarted
            // 
            this.ActConClientTimeStarted.DataPropertyName = "TimeStarted";
            dataGridViewCellStyle4.Format = "G";
            dataGridViewCellStyle4.NullValue = null;
            this.ActConClientTimeStarted.DefaultCellStyle = dataGridViewCellStyle4;
            this.ActConClientTimeStarted.HeaderText = "TimeStarted";
            this.ActConClientTimeStarted.Name = "ActConClientTimeStarted";
            this.ActConClientTimeStarted.ReadOnly = true;
            this.ActConClientTimeStarted.Width = 174;
            // 
            // btnRemoteConnect
            // 
            this.btnRemoteConnect.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemoteConnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemoteConnect.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnRemoteConnect.Location = new System.Drawing.Point(808, 333);
            this.btnRemoteConnect.Name = "btnRemoteConnect";
            this.btnRemoteConnect.Size = new System.Drawing.Size(122, 27);
            this.btnRemoteConnect.TabIndex = 6;
            this.btnRemoteConnect.Text = "Remote Connect";
            this.btnRemoteConnect.UseVisualStyleBackColor = false;
            // 
            // lblActiveConnectionsOnOtherClient
            // 
            this.lblActiveConnectionsOnOtherClient.AutoSize = true;
            this.lblActiveConnectionsOnOtherClient.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActiveConnectionsOnOtherClient.Location = new System.Drawing.Point(1, 341);
            this.lblActiveConnectionsOnOtherClient.Name = "lblActiveConnectionsOnOtherClient";
            this.lblActiveConnectionsOnOtherClient.Size = new System.Drawing.Size(269, 21);
            this.lblActiveConnectionsOnOtherClient.TabIndex = 6;
            this.lblActiveConnectionsOnOtherClient.Text = "Active Connections on other clients";
            // 
            // grdViewActiveConnections
            // 
            this.grdViewActiveConnections.AllowUserToAddRows = false;
            this.grdViewActiveConnections.AllowUserToDeleteRows = false;
            this.grdViewActiveConnections.AllowUserToResizeColumns = false;
            this.grdViewActiveConnections.AllowUserToResizeRows = false;
            this.grdViewActiveConnections.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.grdViewActiveConnections.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdViewActiveConnections.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdViewActiveConnections.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdViewActiveConnections.ColumnHeadersHeight = 30;
            this.grdViewActiveConnections.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdViewActiveConnections.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Chk,
            this.ServerName_TSESessionId,
            this.AppDisplayName,
            this.ServerName,
            this.ClientType,
            this.TimeStarted});
            this.grdViewActiveConnections.EnableHeadersVisualStyles = false;
            this.grdViewActiveConnections.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.grdViewActiveConnections.Location = new System.Drawing.Point(4, 97);
            this.grdViewActiveConnections.Name = "grdViewActiveConnections";
            this.grdViewActiveConnections.RowHeadersVisible = false;
            this.grdViewActiveConnections.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdViewActiveConnections.Size = new System.Drawing.Size(927, 102);
            this.grdViewActiveConnections.TabIndex = 5;

            // 
            // Chk
            // 
            this.Chk.HeaderText = global::LandeRen.Properties.Resources.IDS_EnableSound_Description;
            this.Chk.Name = "Chk";
            this.Chk.Width = 20;
            // 
            // ServerName_TSESessionId
            // 
            this.ServerName_TSESessionId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ServerName_TSESessionId.DataPropertyName = "ServerName_TSESessionId";
            this.ServerName_TSESessionId.HeaderText = "ID";
            this.ServerName_TSESessionId.Name = "ServerName_TSESessionId";
            this.ServerName_TSESessionId.Visible = false;
            this.ServerName_TSESessionId.Width = 5;
            // 
            // AppDisplayName
            // 
            this.AppDisplayName.DataPropertyName = "AppDisplayName";
            this.AppDisplayName.HeaderText = "Applications";
            this.AppDisplayName.Name = "AppDisplayName";
            this.AppDisplayName.ReadOnly = true;
            this.AppDisplayName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AppDisplayName.Width = 250;
            // 
            // ServerName
            // 
            this.ServerName.DataPropertyName = "ServerName";
            this.ServerName.HeaderText = "Server";
            this.ServerName.Name = "ServerName";
            this.ServerName.ReadOnly = true;
            this.ServerName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ServerName.Width = 240;
            // 
            // ClientType
            // 
            this.ClientType.DataPropertyName = "ClientType";
            this.ClientType.HeaderText = "ClientType";
            this.ClientType.Name = "ClientType";
            this.ClientType.ReadOnly = true;
            this.ClientType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ClientType.Width = 240;
            // 
            // TimeStarted
            // 
            this.TimeStarted.DataPropertyName = "TimeStarted";
            dataGridViewCellStyle6.Format = "G";
            dataGridViewCellStyle6.NullValue = null;
            this.TimeStarted.DefaultCellStyle = dataGridViewCellStyle6;
            this.TimeStarted.HeaderText = "TimeStarted";
            this.TimeStarted.Name = "TimeStarted";
            this.TimeStarted.ReadOnly = true;
            this.TimeStarted.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TimeStarted.Width = 174;
            // 
            // btnConnectionLogOff
            // 
            this.btnConnectionLogOff.BackColor = System.Drawing.SystemColors.Control;
            this.btnConnectionLogOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConnectionLogOff.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnConnectionLogOff.Location = new System.Drawing.Point(868, 68);
            this.btnConnectionLogOff.Name = "btnConnectionLogOff";
            this.btnConnectionLogOff.Size = new System.Drawing.Size(63, 27);
            this.btnConnectionLogOff.TabIndex = 4;
            this.btnConnectionLogOff.Text = "Log Off";
            this.btnConnectionLogOff.UseVisualStyleBackColor = false;
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.BackColor = System.Drawing.SystemColors.Control;
            this.btnDisconnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDisconnect.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnDisconnect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDisconnect.Location = new System.Drawing.Point(771, 68);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(92, 27);
            this.btnDisconnect.TabIndex = 3;
            this.btnDisconnect.Text = "Disconnect";
            this.btnDisconnect.UseVisualStyleBackColor = false;
            // 
            // lblActiveConnections
            // 
            this.lblActiveConnections.AutoSize = true;
            this.lblActiveConnections.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActiveConnections.Location = new System.Drawing.Point(1, 76);
            this.lblActiveConnections.Name = "lblActiveConnections";
            this.lblActiveConnections.Size = new System.Drawing.Size(151, 21);
            this.lblActiveConnections.TabIndex = 2;
            this.lblActiveConnections.Text = "Active Connections";
            // 
            // lblConnectionMessage
            // 
            this.lblConnectionMessage.AutoSize = true;
            this.lblConnectionMessage.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.lblConnectionMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.lblConnectionMessage.Location = new System.Drawing.Point(12, 57);
            this.lblConnectionMessage.Name = "lblConnectionMessage";
            this.lblConnectionMessage.Size = new System.Drawing.Size(316, 17);
            this.lblConnectionMessage.TabIndex = 1;
            this.lblConnectionMessage.Text = "This page lists all the connections you are running.";
            // 
            // imgConnectionHeader
            // 
            this.imgConnectionHeader.BackColor = System.Drawing.SystemColors.ControlLight;
            this.imgConnectionHeader.Image = global::LandeRen.Properties.Resources.headerbg;
            this.imgConnectionHeader.Location = new System.Drawing.Point(2, 3);
            this.imgConnectionHeader.Name = "imgConnectionHeader";
            this.imgConnectionHeader.Size = new System.Drawing.Size(938, 45);
            this.imgConnectionHeader.TabIndex = 0;
            this.imgConnectionHeader.TabStop = false;
            // 
            // tabPageClientSettings
            // 
            this.tabPageClientSettings.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageClientSettings.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageClientSettings.Controls.Add(this.lblLaunchSettingMessage);
            this.tabPageClientSettings.Controls.Add(this.lblSPRWarning);
            this.tabPageClientSettings.Controls.Add(this.grdViewHeaders);
            this.tabPageClientSettings.Controls.Add(this.btnUpdate);
            this.tabPageClientSettings.Controls.Add(this.btnSave);
            this.tabPageClientSettings.Controls.Add(this.lblLaunchSettingHeader);
            this.tabPageClientSettings.Controls.Add(this.imgLaunchSettingsHeader);
            this.tabPageClientSettings.Controls.Add(this.lblDisplaySettings);
            this.tabPageClientSettings.Controls.Add(this.grdViewConnectionSettings);
            this.tabPageClientSettings.Controls.Add(this.lblResourceRedirection);
            this.tabPageClientSettings.Controls.Add(this.grdViewResRedirection);
            this.tabPageClientSettings.Controls.Add(this.lblLogonSettings);
            this.tabPageClientSettings.Controls.Add(this.grdViewLogonSettings);
            this.tabPageClientSettings.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tabPageClientSettings.Location = new System.Drawing.Point(4, 39);
            this.tabPageClientSettings.Name = "tabPageClientSettings";
            this.tabPageClientSettings.Size = new System.Drawing.Size(943, 475);
            this.tabPageClientSettings.TabIndex = 4;
            this.tabPageClientSettings.Text = "LAUNCH SETTINGS";
            // 
            // lblLaunchSettingMessage
            // 
            this.lblLaunchSettingMessage.AutoSize = true;
            this.lblLaunchSettingMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.lblLaunchSettingMessage.Location = new System.Drawing.Point(8, 50);
            this.lblLaunchSettingMessage.Name = "lblLaunchSettingMessage";
            this.lblLaunchSettingMessage.Size = new System.Drawing.Size(431, 17);
            this.lblLaunchSettingMessage.TabIndex = 18;
            this.lblLaunchSettingMessage.Text = "Some settings may not work if TSE admin has set override at server end.";
            // 
            // lblSPRWarning
            // 
            this.lblSPRWarning.AutoSize = true;
            this.lblSPRWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblSPRWarning.ForeColor = System.Drawing.Color.Red;
            this.lblSPRWarning.Location = new System.Drawing.Point(388, 363);
            this.lblSPRWarning.Name = "lblSPRWarning";
            this.lblSPRWarning.Size = new System.Drawing.Size(543, 17);
            this.lblSPRWarning.TabIndex = 17;
            this.lblSPRWarning.Text = "Only one of Enable Single Port Relay and Enable DMZ Single Port Relay settings ca" +
                "n be ON.";
            // 
            // grdViewHeaders
            // 
            this.grdViewHeaders.AllowUserToAddRows = false;
            this.grdViewHeaders.AllowUserToDeleteRows = false;
            this.grdViewHeaders.AllowUserToResizeColumns = false;
            this.grdViewHeaders.AllowUserToResizeRows = false;
            this.grdViewHeaders.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdViewHeaders.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.grdViewHeaders.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdViewHeaders.CausesValidation = false;
            this.grdViewHeaders.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdViewHeaders.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdViewHeaders.ColumnHeadersHeight = 30;
            this.grdViewHeaders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdViewHeaders.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdViewHeaders.EnableHeadersVisualStyles = false;
            this.grdViewHeaders.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.grdViewHeaders.Location = new System.Drawing.Point(6, 69);
            this.grdViewHeaders.MultiSelect = false;
            this.grdViewHeaders.Name = "grdViewHeaders";
            this.grdViewHeaders.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.grdViewHeaders.RowHeadersVisible = false;
            this.grdViewHeaders.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdViewHeaders.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grdViewHeaders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdViewHeaders.ShowEditingIcon = false;
            this.grdViewHeaders.Size = new System.Drawing.Size(924, 26);
            this.grdViewHeaders.TabIndex = 16;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnUpdate.Location = new System.Drawing.Point(847, 10);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 29);
            this.btnUpdate.TabIndex = 15;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnSave.Location = new System.Drawing.Point(847, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 29);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // lblLaunchSettingHeader
            // 
            this.lblLaunchSettingHeader.AutoSize = true;
            this.lblLaunchSettingHeader.BackColor = System.Drawing.SystemColors.Window;
            this.lblLaunchSettingHeader.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.lblLaunchSettingHeader.Image = global::LandeRen.Properties.Resources.box;
            this.lblLaunchSettingHeader.Location = new System.Drawing.Point(8, 13);
            this.lblLaunchSettingHeader.Name = "lblLaunchSettingHeader";
            this.lblLaunchSettingHeader.Size = new System.Drawing.Size(125, 21);
            this.lblLaunchSettingHeader.TabIndex = 13;
            this.lblLaunchSettingHeader.Text = "Launch Settings";
            // 
            // imgLaunchSettingsHeader
            // 
            this.imgLaunchSettingsHeader.BackColor = System.Drawing.SystemColors.ControlLight;
            this.imgLaunchSettingsHeader.Image = global::LandeRen.Properties.Resources.headerbg;
            this.imgLaunchSettingsHeader.Location = new System.Drawing.Point(2, 3);
            this.imgLaunchSettingsHeader.Name = "imgLaunchSettingsHeader";
            this.imgLaunchSettingsHeader.Size = new System.Drawing.Size(938, 45);
            this.imgLaunchSettingsHeader.TabIndex = 8;
            this.imgLaunchSettingsHeader.TabStop = false;
            // 
            // lblDisplaySettings
            // 
            this.lblDisplaySettings.AutoSize = true;
            this.lblDisplaySettings.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.lblDisplaySettings.Location = new System.Drawing.Point(40, 97);
            this.lblDisplaySettings.Name = "lblDisplaySettings";
            this.lblDisplaySettings.Size = new System.Drawing.Size(126, 21);
            this.lblDisplaySettings.TabIndex = 4;
            this.lblDisplaySettings.Text = "Display Settings";
            // 
            // grdViewConnectionSettings
            // 
            this.grdViewConnectionSettings.AllowUserToAddRows = false;
            this.grdViewConnectionSettings.AllowUserToDeleteRows = false;
            this.grdViewConnectionSettings.AllowUserToResizeColumns = false;
            this.grdViewConnectionSettings.AllowUserToResizeRows = false;
            this.grdViewConnectionSettings.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdViewConnectionSettings.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.grdViewConnectionSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdViewConnectionSettings.CausesValidation = false;
            this.grdViewConnectionSettings.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdViewConnectionSettings.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdViewConnectionSettings.ColumnHeadersHeight = 30;
            this.grdViewConnectionSettings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdViewConnectionSettings.ColumnHeadersVisible = false;
            this.grdViewConnectionSettings.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdViewConnectionSettings.EnableHeadersVisualStyles = false;
            this.grdViewConnectionSettings.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.grdViewConnectionSettings.Location = new System.Drawing.Point(6, 120);
            this.grdViewConnectionSettings.MultiSelect = false;
            this.grdViewConnectionSettings.Name = "grdViewConnectionSettings";
            this.grdViewConnectionSettings.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.grdViewConnectionSettings.RowHeadersVisible = false;
            this.grdViewConnectionSettings.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdViewConnectionSettings.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grdViewConnectionSettings.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdViewConnectionSettings.ShowEditingIcon = false;
            this.grdViewConnectionSettings.Size = new System.Drawing.Size(924, 141);
            this.grdViewConnectionSettings.TabIndex = 0;
            // 
            // lblResourceRedirection
            // 
            this.lblResourceRedirection.AutoSize = true;
            this.lblResourceRedirection.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.lblResourceRedirection.Location = new System.Drawing.Point(40, 262);
            this.lblResourceRedirection.Name = "lblResourceRedirection";
            this.lblResourceRedirection.Size = new System.Drawing.Size(167, 21);
            this.lblResourceRedirection.TabIndex = 5;
            this.lblResourceRedirection.Text = "Resource Redirection";
            // 
            // grdViewResRedirection
            // 
            this.grdViewResRedirection.AllowUserToAddRows = false;
            this.grdViewResRedirection.AllowUserToDeleteRows = false;
            this.grdViewResRedirection.AllowUserToResizeColumns = false;
            this.grdViewResRedirection.AllowUserToResizeRows = false;
            this.grdViewResRedirection.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdViewResRedirection.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.grdViewResRedirection.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdViewResRedirection.CausesValidation = false;
            this.grdViewResRedirection.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdViewResRedirection.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdViewResRedirection.ColumnHeadersHeight = 30;
            this.grdViewResRedirection.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdViewResRedirection.ColumnHeadersVisible = false;
            this.grdViewResRedirection.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdViewResRedirection.EnableHeadersVisualStyles = false;
            this.grdViewResRedirection.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.grdViewResRedirection.Location = new System.Drawing.Point(6, 287);
            this.grdViewResRedirection.MultiSelect = false;
            this.grdViewResRedirection.Name = "grdViewResRedirection";
            this.grdViewResRedirection.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.grdViewResRedirection.RowHeadersVisible = false;
            this.grdViewResRedirection.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdViewResRedirection.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grdViewResRedirection.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdViewResRedirection.ShowEditingIcon = false;
            this.grdViewResRedirection.Size = new System.Drawing.Size(924, 73);
            this.grdViewResRedirection.TabIndex = 3;
            // 
            // lblLogonSettings
            // 
            this.lblLogonSettings.AutoSize = true;
            this.lblLogonSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.lblLogonSettings.Location = new System.Drawing.Point(40, 358);
            this.lblLogonSettings.Name = "lblLogonSettings";
            this.lblLogonSettings.Size = new System.Drawing.Size(121, 21);
            this.lblLogonSettings.TabIndex = 7;
            this.lblLogonSettings.Text = "Logon Settings";
            // 
            // grdViewLogonSettings
            // 
            this.grdViewLogonSettings.AllowUserToAddRows = false;
            this.grdViewLogonSettings.AllowUserToDeleteRows = false;
            this.grdViewLogonSettings.AllowUserToResizeColumns = false;
            this.grdViewLogonSettings.AllowUserToResizeRows = false;
            this.grdViewLogonSettings.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdViewLogonSettings.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.grdViewLogonSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdViewLogonSettings.CausesValidation = false;
            this.grdViewLogonSettings.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdViewLogonSettings.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grdViewLogonSettings.ColumnHeadersHeight = 30;
            this.grdViewLogonSettings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdViewLogonSettings.ColumnHeadersVisible = false;
            this.grdViewLogonSettings.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdViewLogonSettings.EnableHeadersVisualStyles = false;
            this.grdViewLogonSettings.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.grdViewLogonSettings.Location = new System.Drawing.Point(6, 381);
            this.grdViewLogonSettings.MultiSelect = false;
            this.grdViewLogonSettings.Name = "grdViewLogonSettings";
            this.grdViewLogonSettings.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.grdViewLogonSettings.RowHeadersVisible = false;
            this.grdViewLogonSettings.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdViewLogonSettings.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grdViewLogonSettings.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdViewLogonSettings.ShowEditingIcon = false;
            this.grdViewLogonSettings.Size = new System.Drawing.Size(924, 90);
            this.grdViewLogonSettings.TabIndex = 6;
            // 
            // tabPageHyperPrintSettings
            // 
            this.tabPageHyperPrintSettings.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPageHyperPrintSettings.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageHyperPrintSettings.Controls.Add(this.lblClientSettingMessage);
            this.tabPageHyperPrintSettings.Controls.Add(this.panel1);
            this.tabPageHyperPrintSettings.Controls.Add(this.lblClientSettingHeader);
            this.tabPageHyperPrintSettings.Controls.Add(this.imgHyperPrintSettings);
            this.tabPageHyperPrintSettings.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tabPageHyperPrintSettings.Location = new System.Drawing.Point(4, 39);
            this.tabPageHyperPrintSettings.Name = "tabPageHyperPrintSettings";
            this.tabPageHyperPrintSettings.Size = new System.Drawing.Size(943, 475);
            this.tabPageHyperPrintSettings.TabIndex = 4;
            this.tabPageHyperPrintSettings.Text = "OPTIONS";
            // 
            // lblClientSettingMessage
            // 
            this.lblClientSettingMessage.AutoSize = true;
            this.lblClientSettingMessage.ForeColor = System.Drawing.Color.DimGray;
            this.lblClientSettingMessage.Location = new System.Drawing.Point(8, 51);
            this.lblClientSettingMessage.Name = "lblClientSettingMessage";
            this.lblClientSettingMessage.Size = new System.Drawing.Size(431, 17);
            this.lblClientSettingMessage.TabIndex = 19;
            this.lblClientSettingMessage.Text = "Some settings may not work if TSE admin has set override at server end.";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox_OtherSettings);
            this.panel1.Controls.Add(this.groupBox_HyperPrint);
            this.panel1.Location = new System.Drawing.Point(3, 66);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(936, 406);
            this.panel1.TabIndex = 15;
            // 
            // groupBox_OtherSettings
            // 
            this.groupBox_OtherSettings.Controls.Add(this.grdClientSettings);
            this.groupBox_OtherSettings.Controls.Add(this.btnUpdateClientSettings);
            this.groupBox_OtherSettings.Controls.Add(this.btnSaveClientSettings);
            this.groupBox_OtherSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.groupBox_OtherSettings.Location = new System.Drawing.Point(5, 211);
            this.groupBox_OtherSettings.Name = "groupBox_OtherSettings";
            this.groupBox_OtherSettings.Size = new System.Drawing.Size(928, 192);
            this.groupBox_OtherSettings.TabIndex = 18;
            this.groupBox_OtherSettings.TabStop = false;
            this.groupBox_OtherSettings.Text = " Other Settings ";
            // 
            // grdClientSettings
            // 
            this.grdClientSettings.AllowUserToAddRows = false;
            this.grdClientSettings.AllowUserToDeleteRows = false;
            this.grdClientSettings.AllowUserToResizeColumns = false;
            this.grdClientSettings.AllowUserToResizeRows = false;
            this.grdClientSettings.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdClientSettings.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.grdClientSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdClientSettings.CausesValidation = false;
            this.grdClientSettings.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grdClientSettings.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdClientSettings.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grdClientSettings.ColumnHeadersHeight = 30;
            this.grdClientSettings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdClientSettings.ColumnHeadersVisible = false;
            this.grdClientSettings.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdClientSettings.EnableHeadersVisualStyles = false;
            this.grdClientSettings.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.grdClientSettings.Location = new System.Drawing.Point(6, 27);
            this.grdClientSettings.MultiSelect = false;
            this.grdClientSettings.Name = "grdClientSettings";
            this.grdClientSettings.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.grdClientSettings.RowHeadersVisible = false;
            this.grdClientSettings.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.grdClientSettings.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.grdClientSettings.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grdClientSettings.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdClientSettings.ShowEditingIcon = false;
            this.grdClientSettings.Size = new System.Drawing.Size(480, 129);
            this.grdClientSettings.TabIndex = 16;
            // 
            // btnUpdateClientSettings
            // 
            this.btnUpdateClientSettings.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateClientSettings.Location = new System.Drawing.Point(842, 22);
            this.btnUpdateClientSettings.Name = "btnUpdateClientSettings";
            this.btnUpdateClientSettings.Size = new System.Drawing.Size(71, 29);
            this.btnUpdateClientSettings.TabIndex = 15;
            this.btnUpdateClientSettings.Text = "Update";
            this.btnUpdateClientSettings.UseVisualStyleBackColor = true;
            this.btnUpdateClientSettings.Click += new System.EventHandler(this.btnUpdateClientSettings_Click);
            // 
            // btnSaveClientSettings
            // 
            this.btnSaveClientSettings.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveClientSettings.Location = new System.Drawing.Point(843, 22);
            this.btnSaveClientSettings.Name = "btnSaveClientSettings";
            this.btnSaveClientSettings.Size = new System.Drawing.Size(71, 29);
            this.btnSaveClientSettings.TabIndex = 14;
            this.btnSaveClientSettings.Text = "Save";
            this.btnSaveClientSettings.UseVisualStyleBackColor = true;
            this.btnSaveClientSettings.Click += new System.EventHandler(this.btnSaveClientSettings_Click);
            // 
            // groupBox_HyperPrint
            // 
            this.groupBox_HyperPrint.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox_HyperPrint.Controls.Add(this.btnBrowse);
            this.groupBox_HyperPrint.Controls.Add(this.chkPrintOptions);
            this.groupBox_HyperPrint.Controls.Add(this.radioPrintDirectlyToDefault);
            this.groupBox_HyperPrint.Controls.Add(this.radioAllowPrinterSelection);
            this.groupBox_HyperPrint.Controls.Add(this.chkSaveFileLocally);
            this.groupBox_HyperPrint.Controls.Add(this.btnUpdateHyperprintSettings);
            this.groupBox_HyperPrint.Controls.Add(this.txtFolderPath);
            this.groupBox_HyperPrint.Controls.Add(this.lblDefaultPDFReader);
            this.groupBox_HyperPrint.Controls.Add(this.btnSaveHyperprintSettings);
            this.groupBox_HyperPrint.Controls.Add(this.comboDefaultPDFReader);
            this.groupBox_HyperPrint.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.groupBox_HyperPrint.Location = new System.Drawing.Point(4, 8);
            this.groupBox_HyperPrint.Name = "groupBox_HyperPrint";
            this.groupBox_HyperPrint.Size = new System.Drawing.Size(929, 190);
            this.groupBox_HyperPrint.TabIndex = 17;
            this.groupBox_HyperPrint.TabStop = false;
            this.groupBox_HyperPrint.Text = " Hyper-Print Settings ";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(327, 116);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(65, 29);
            this.btnBrowse.TabIndex = 7;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // chkPrintOptions
            // 
            this.chkPrintOptions.AutoSize = true;
            this.chkPrintOptions.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintOptions.Location = new System.Drawing.Point(31, 31);
            this.chkPrintOptions.Name = "chkPrintOptions";
            this.chkPrintOptions.Size = new System.Drawing.Size(101, 21);
            this.chkPrintOptions.TabIndex = 0;
            this.chkPrintOptions.Text = "Print Options";
            this.chkPrintOptions.UseVisualStyleBackColor = true;
            this.chkPrintOptions.CheckedChanged += new System.EventHandler(this.chkPrintOptions_CheckedChanged);
            // 
            // radioPrintDirectlyToDefault
            // 
            this.radioPrintDirectlyToDefault.AutoSize = true;
            this.radioPrintDirectlyToDefault.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioPrintDirectlyToDefault.Location = new System.Drawing.Point(54, 71);
            this.radioPrintDirectlyToDefault.Name = "radioPrintDirectlyToDefault";
            this.radioPrintDirectlyToDefault.Size = new System.Drawing.Size(256, 21);
            this.radioPrintDirectlyToDefault.TabIndex = 2;
            this.radioPrintDirectlyToDefault.TabStop = true;
            this.radioPrintDirectlyToDefault.Text = "Print Directly to Default Printer on Client";
            this.radioPrintDirectlyToDefault.UseVisualStyleBackColor = true;
            // 
            // radioAllowPrinterSelection
            // 
            this.radioAllowPrinterSelection.AutoSize = true;
            this.radioAllowPrinterSelection.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioAllowPrinterSelection.Location = new System.Drawing.Point(54, 53);
            this.radioAllowPrinterSelection.Name = "radioAllowPrinterSelection";
            this.radioAllowPrinterSelection.Size = new System.Drawing.Size(271, 21);
            this.radioAllowPrinterSelection.TabIndex = 1;
            this.radioAllowPrinterSelection.TabStop = true;
            this.radioAllowPrinterSelection.Text = "Show Printer Selection box before Printing";
            this.radioAllowPrinterSelection.UseVisualStyleBackColor = true;
            // 
            // chkSaveFileLocally
            // 
            this.chkSaveFileLocally.AutoSize = true;
            this.chkSaveFileLocally.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSaveFileLocally.Location = new System.Drawing.Point(31, 94);
            this.chkSaveFileLocally.Name = "chkSaveFileLocally";
            this.chkSaveFileLocally.Size = new System.Drawing.Size(176, 21);
            this.chkSaveFileLocally.TabIndex = 3;
            this.chkSaveFileLocally.Text = "Save Print File(pdf) Locally";
            this.chkSaveFileLocally.UseVisualStyleBackColor = true;
            this.chkSaveFileLocally.CheckedChanged += new System.EventHandler(this.chkSaveFileLocally_CheckedChanged);
            // 
            // btnUpdateHyperprintSettings
            // 
            this.btnUpdateHyperprintSettings.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateHyperprintSettings.Location = new System.Drawing.Point(843, 18);
            this.btnUpdateHyperprintSettings.Name = "btnUpdateHyperprintSettings";
            this.btnUpdateHyperprintSettings.Size = new System.Drawing.Size(71, 29);
            this.btnUpdateHyperprintSettings.TabIndex = 11;
            this.btnUpdateHyperprintSettings.Text = "Update";
            this.btnUpdateHyperprintSettings.UseVisualStyleBackColor = true;
            this.btnUpdateHyperprintSettings.Click += new System.EventHandler(this.btnUpdateHyperprintSettings_Click);
            // 
            // txtFolderPath
            // 
            this.txtFolderPath.BackColor = System.Drawing.Color.White;
            this.txtFolderPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFolderPath.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolderPath.Location = new System.Drawing.Point(54, 117);
            this.txtFolderPath.Name = "txtFolderPath";
            this.txtFolderPath.Size = new System.Drawing.Size(265, 25);
            this.txtFolderPath.TabIndex = 6;
            // 
            // lblDefaultPDFReader
            // 
            this.lblDefaultPDFReader.AutoSize = true;
            this.lblDefaultPDFReader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultPDFReader.Location = new System.Drawing.Point(28, 155);
            this.lblDefaultPDFReader.Name = "lblDefaultPDFReader";
            this.lblDefaultPDFReader.Size = new System.Drawing.Size(209, 17);
            this.lblDefaultPDFReader.TabIndex = 5;
            this.lblDefaultPDFReader.Text = "Default PDF reader for Hyper-Print";
            // 
            // btnSaveHyperprintSettings
            // 
            this.btnSaveHyperprintSettings.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveHyperprintSettings.Location = new System.Drawing.Point(843, 18);
            this.btnSaveHyperprintSettings.Name = "btnSaveHyperprintSettings";
            this.btnSaveHyperprintSettings.Size = new System.Drawing.Size(71, 29);
            this.btnSaveHyperprintSettings.TabIndex = 8;
            this.btnSaveHyperprintSettings.Text = "Save";
            this.btnSaveHyperprintSettings.UseVisualStyleBackColor = true;
            this.btnSaveHyperprintSettings.Click += new System.EventHandler(this.btnSaveHyperPrintSettings_Click);
            // 
            // comboDefaultPDFReader
            // 
            this.comboDefaultPDFReader.BackColor = System.Drawing.SystemColors.Window;
            this.comboDefaultPDFReader.DisplayMember = "Name";
            this.comboDefaultPDFReader.Enabled = false;
            this.comboDefaultPDFReader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboDefaultPDFReader.FormattingEnabled = true;
            this.comboDefaultPDFReader.Location = new System.Drawing.Point(400, 152);
            this.comboDefaultPDFReader.Name = "comboDefaultPDFReader";
            this.comboDefaultPDFReader.Size = new System.Drawing.Size(121, 25);
            this.comboDefaultPDFReader.TabIndex = 4;
            this.comboDefaultPDFReader.ValueMember = "ExecutablePath";
            // 
            // lblClientSettingHeader
            // 
            this.lblClientSettingHeader.AutoSize = true;
            this.lblClientSettingHeader.BackColor = System.Drawing.SystemColors.Window;
            this.lblClientSettingHeader.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.lblClientSettingHeader.Image = global::LandeRen.Properties.Resources.box;
            this.lblClientSettingHeader.Location = new System.Drawing.Point(7, 13);
            this.lblClientSettingHeader.Name = "lblClientSettingHeader";
            this.lblClientSettingHeader.Size = new System.Drawing.Size(116, 21);
            this.lblClientSettingHeader.TabIndex = 14;
            this.lblClientSettingHeader.Text = "Client Settings";
            // 
            // imgHyperPrintSettings
            // 
            this.imgHyperPrintSettings.BackColor = System.Drawing.SystemColors.ControlLight;
            this.imgHyperPrintSettings.Image = global::LandeRen.Properties.Resources.headerbg;
            this.imgHyperPrintSettings.Location = new System.Drawing.Point(2, 3);
            this.imgHyperPrintSettings.Name = "imgHyperPrintSettings";
            this.imgHyperPrintSettings.Size = new System.Drawing.Size(938, 45);
            this.imgHyperPrintSettings.TabIndex = 9;
            this.imgHyperPrintSettings.TabStop = false;
            // 
            // LandeRenForm
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LandeRen.Properties.Resources.backgroung_big;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(999, 614);
            this.Controls.Add(this.lblCopyRights);
            this.Controls.Add(this.imgFooter);
            this.Controls.Add(this.lblClientText);
            this.Controls.Add(this.imgLogo);
            this.Controls.Add(this.LogonPannel);
            this.Controls.Add(this.lblSupport);
            this.Controls.Add(this.lblLogoff);
            this.Controls.Add(this.lblWelCome);
            this.Controls.Add(this.lblLogonUser);
            this.Controls.Add(this.btnSupport);
            this.Controls.Add(this.btnLogOff);
            this.Controls.Add(this.tabsControl);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "LandeRenForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calmelia TSE Desktop Client";
            this.Load += new System.EventHandler(this.LandeRenForm_Load);
            this.LogonPannel.ResumeLayout(false);
            this.LogonPannel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFooter)).EndInit();
            this.tabsControl.ResumeLayout(false);
            this.tabPageApplications.ResumeLayout(false);
            this.panelApps.ResumeLayout(false);
            this.panelApps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgApplicationHeader)).EndInit();
            this.tabPageConnections.ResumeLayout(false);
            this.tabPageConnections.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDisconnectedConnections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRemoteConnections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewActiveConnections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgConnectionHeader)).EndInit();
            this.tabPageClientSettings.ResumeLayout(false);
            this.tabPageClientSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewHeaders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLaunchSettingsHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewConnectionSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewResRedirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewLogonSettings)).EndInit();
            this.tabPageHyperPrintSettings.ResumeLayout(false);
            this.tabPageHyperPrintSettings.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox_OtherSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdClientSettings)).EndInit();
            this.groupBox_HyperPrint.ResumeLayout(false);
            this.groupBox_HyperPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHyperPrintSettings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        public ListView ListViewApplicationList
        {
            get
            {
                return lstViewApplicationList;
            }
            set
            {
                lstViewApplicationList = value;
            }
        }

        public DataGridView DataGridViewActiveConnections
        {
            get
            {
                return grdViewActiveConnections;
            }
            set
            {
                grdViewActiveConnections = value;
            }
        }

        public DataGridView DataGridViewDisconnectedConnections
        {
            get
            {
                return grdViewDisconnectedConnections;
            }
            set
            {
                grdViewDisconnectedConnections = value;
            }
        }

        public DataGridView DataGridViewRemoteConnections
        {
            get
            {
                return grdViewRemoteConnections;
            }
            set
            {
                grdViewRemoteConnections = value;
            }
        }

        public DataGridView DataGridViewConnectionSettings
        {
            get
            {
                return grdViewConnectionSettings;
            }
            set
            {
                grdViewConnectionSettings = value;
            }
        }

        public DataGridView DataGridViewHeaders
        {
            get
            {
                return grdViewHeaders;
            }
            set
            {
                grdViewHeaders = value;
            }
        }

        public DataGridView DataGridViewResRedirection
        {
            get
            {
                return grdViewResRedirection;
            }
            set
            {
                grdViewResRedirection = value;
            }
        }

        public DataGridView DataGridViewLogonSettings
        {
            get
            {
                return grdViewLogonSettings;
            }
            set
            {
                grdViewLogonSettings = value;
            }
        }


        #endregion


    }
}
