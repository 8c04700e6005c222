/*
 * Shows a set of client connection options as checkbox grids and writes them back through
 * LaunchpadHelper. The constructor takes the form's grids, warning label and two buttons, wires
 * the button handlers and builds tables from the settings returned by the GetUserSettings command,
 * leaving the option grids disabled. Update unlocks the checkboxes and swaps in the Save button.
 * Save commits pending edits and refuses the case where both forced options in the logon grid are
 * checked. Otherwise it sends every option as one key=value string through UpdateUserSettings,
 * rereads the stored settings into the grids and locks them again.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using LandeRen.ClientSettingsXmlEntities;
using System.Data;
using System.Drawing;

namespace LandeRen
{
    /// <summary>
    /// Works on controls passed in by the caller rather than creating its own; it only binds data,
    /// sets styles and attaches handlers on them.
    /// </summary>
    public class ConnectionSettingsPage
    {
        /// <summary>
        /// Bound to a table that has columns but no rows, so this grid shows only a header row.
        /// </summary>
        private DataGridView _grdViewHeaders;
        private DataGridView _grdConnectionSettings;
        private DataGridView _grdResRedirection;
        private DataGridView _grdLogonSettings;
        /// <summary>
        /// Shown by Save when both ForceSPR and ForceDMZSPR are checked; hidden at construction and
        /// on every save that goes through.
        /// </summary>
        private Label _lblSPRWarning;
        /// <summary>
        /// Update and Save are toggled so that one is visible at a time: Update while the grids are
        /// locked, Save while they are editable.
        /// </summary>
        private Button _btnUpdate;
        private Button _btnSave;

        public ConnectionSettingsPage(DataGridView grdViewHeaders, DataGridView grdViewConnectionSettings, DataGridView grdViewResRedirection, DataGridView grdViewLogonSettings, Label lblSPRWarning, Button btnUpdate, Button btnSave)
        {
            _grdViewHeaders = grdViewHeaders;
            _grdConnectionSettings = grdViewConnectionSettings;
            _grdResRedirection = grdViewResRedirection;
            _grdLogonSettings = grdViewLogonSettings;
            _lblSPRWarning = lblSPRWarning;
            _btnUpdate = btnUpdate;
            _btnSave = btnSave;
            // Hidden up front so the warning only appears after a refused Save.
            _lblSPRWarning.Hide();
            // Handlers are attached once per instance; creating a second page over the same
            // buttons would attach a second pair to each.
            _btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            _btnSave.Click += new System.EventHandler(this.btnSave_Click);

            // Needs every field above already assigned, since it binds, styles and then disables
            // these grids.
            InitGridViewControls();
        }

        private bool UpdateRegistry(bool bSPR, bool bDMZ_SPR)
        {
            return true;
        }

        /// <summary>
        /// Enters edit mode: only the checkbox column (index 1) becomes editable, the name and
        /// description columns stay read-only, and enabling the grids lets the checkboxes be
        /// clicked.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            _btnUpdate.Visible = false;
            _btnSave.Visible = true;
            _grdConnectionSettings.Columns[1].ReadOnly = false;
            _grdResRedirection.Columns[1].ReadOnly = false;
            _grdLogonSettings.Columns[1].ReadOnly = false;
            EnableDisableLaunchSettings(true);
        }

        /// <summary>
        /// Validates, serializes and sends the edited choices, then reloads them from the launchpad
        /// so the grids reflect what was stored.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            // Commits a checkbox edit still in progress so the Value reads below see the latest
            // click; with EditOnEnter the last clicked cell can still be in edit mode when Save is
            // pressed.
            _grdConnectionSettings.CommitEdit(DataGridViewDataErrorContexts.Commit);
            _grdResRedirection.CommitEdit(DataGridViewDataErrorContexts.Commit);
            _grdLogonSettings.CommitEdit(DataGridViewDataErrorContexts.Commit);

            // Rows 2 and 3 of the logon grid are ForceSPR and ForceDMZSPR. When both are checked
            // the warning shows, the buttons stay as they are and nothing is sent, so the user can
            // uncheck one and press Save again.
            if ((_grdLogonSettings.Rows[2].Cells[1].Value.Equals(true)) && (_grdLogonSettings.Rows[3].Cells[1].Value.Equals(true)))
            {
                _lblSPRWarning.Show();
                return;
            }
            _lblSPRWarning.Hide();
            _btnSave.Visible = false;
            _btnUpdate.Visible = true;

            // Column 0 holds the hidden ID, which serves as the key name in the command string,
            // and column 1 the checkbox; a checked box becomes 1 and an unchecked one 0.
            string RegistryKey = _grdConnectionSettings.Rows[0].Cells[0].Value.ToString();
            string LaunchSettings = RegistryKey + "=" + (_grdConnectionSettings.Rows[0].Cells[1].Value.Equals(true) ? 1 : 0);
            // Starts at 1 because row 0 seeded the string without a leading separator. With the
            // current rows the result looks like WTSLaunchFullScreen=1;DisplayConnectionBar=0;...
            // with 13 pairs in grid order: six connection, three redirection, four logon.
            for (int i = 1; i < _grdConnectionSettings.Rows.Count; i++)
            {
                RegistryKey = _grdConnectionSettings.Rows[i].Cells[0].Value.ToString();
                LaunchSettings = LaunchSettings + ";" + RegistryKey + "=" + (_grdConnectionSettings.Rows[i].Cells[1].Value.Equals(true) ? 1 : 0);
            }
            // These loops start at 0 because the string already has content, so every pair from
            // the other two grids is prefixed with a semicolon.
            for (int j = 0; j < _grdResRedirection.Rows.Count; j++)
            {
                RegistryKey = _grdResRedirection.Rows[j].Cells[0].Value.ToString();
                LaunchSettings = LaunchSettings + ";" + RegistryKey + "=" + (_grdResRedirection.Rows[j].Cells[1].Value.Equals(true) ? 1 : 0);
            }
            for (int k = 0; k < _grdLogonSettings.Rows.Count; k++)
            {
                RegistryKey = _grdLogonSettings.Rows[k].Cells[0].Value.ToString();
                LaunchSettings = LaunchSettings + ";" + RegistryKey + "=" + (_grdLogonSettings.Rows[k].Cells[1].Value.Equals(true) ? 1 : 0);
            }
            // The return value is not used here; the grids are instead refreshed from a new
            // GetUserSettings read, so they show stored values rather than what was clicked.
            LaunchpadHelper.ExecuteLaunchpadCommand("UpdateUserSettings", LaunchSettings);
            UpdateGridViewStatusColumn();
            _grdConnectionSettings.Columns[3].ReadOnly = true;
            _grdResRedirection.Columns[3].ReadOnly = true;
            _grdLogonSettings.Columns[3].ReadOnly = true;
            // UpdateGridViewStatusColumn has already locked the grids, so the page ends read-only
            // either way.
            EnableDisableLaunchSettings(false);
        }

        /// <summary>
        /// Builds four DataTables with the same four columns, fills three of them from the current
        /// settings, binds them and styles the grids. Column indices used everywhere else come from
        /// the order of the Columns.Add calls here: 0 ID, 1 checkbox, 2 display name, 3
        /// description.
        /// </summary>
        private void InitGridViewControls()
        {
            // Settings are read once at build time; if the command output cannot be deserialized,
            // XmlSerializer throws and construction fails.
            Components ClientSettingsComp = GetClientSettingDetails();
            DataTable HeaderTable = new DataTable();
            DataTable ConnectionSettingsTable = new DataTable();
            DataTable resRedirectionTable = new DataTable();
            DataTable LogonSettingsTable = new DataTable();
            // Applied to the description column of the three option grids further down.
            Font LabelFont = new Font("Segoe UI", 9, FontStyle.Regular);

            HeaderTable.Columns.Add("ID");
            // Typing this column as bool makes the bound grid generate a checkbox column for it,
            // which EnableDisableTSEClientSetting later casts to DataGridViewCheckBoxColumn.
            HeaderTable.Columns.Add(Properties.Resources.IDS_tblHeaders_Name, typeof(bool));
            // Column 2 has a blank header text; in the option tables its cells carry the localized
            // option name.
            HeaderTable.Columns.Add(" ");
            HeaderTable.Columns.Add(Properties.Resources.IDS_tblHeaders_Description);

            ConnectionSettingsTable.Columns.Add("ID");
            ConnectionSettingsTable.Columns.Add(Properties.Resources.IDS_tblHeaders_Name, typeof(bool));
            ConnectionSettingsTable.Columns.Add(" ");
            ConnectionSettingsTable.Columns.Add(Properties.Resources.IDS_tblHeaders_Description);

            resRedirectionTable.Columns.Add("ID");
            resRedirectionTable.Columns.Add(Properties.Resources.IDS_tblHeaders_Name, typeof(bool));
            resRedirectionTable.Columns.Add(" ");
            resRedirectionTable.Columns.Add(Properties.Resources.IDS_tblHeaders_Description);

            LogonSettingsTable.Columns.Add("ID");
            LogonSettingsTable.Columns.Add(Properties.Resources.IDS_tblHeaders_Name, typeof(bool));
            LogonSettingsTable.Columns.Add(" ");
            LogonSettingsTable.Columns.Add(Properties.Resources.IDS_tblHeaders_Description);

            // Row order matters. The save check and UpdateGridViewStatusColumn address these rows
            // by index, so inserting or reordering rows here means changing those indices too.
            ConnectionSettingsTable.Rows.Add("WTSLaunchFullScreen", Convert.ToInt32(ClientSettingsComp.UserChoices.WTSLaunchFullScreen), Properties.Resources.IDS_WTSLaunchFullScreen_Name, Properties.Resources.IDS_WTSLaunchFullScreen_Description);
            // Each stored choice goes in as an int and the DataTable converts it to the bool type
            // of column 1.
            ConnectionSettingsTable.Rows.Add("DisplayConnectionBar", Convert.ToInt32(ClientSettingsComp.UserChoices.DisplayConnectionBar), Properties.Resources.IDS_DisplayConnectionBar_Name, Properties.Resources.IDS_DisplayConnectionBar_Description);
            ConnectionSettingsTable.Rows.Add("MultipleMonOnR2", Convert.ToInt32(ClientSettingsComp.UserChoices.MultipleMonOnR2), Properties.Resources.IDS_MultipleMonOnR2_Name, Properties.Resources.IDS_MultipleMonOnR2_Description);
            ConnectionSettingsTable.Rows.Add("EnableSound", Convert.ToInt32(ClientSettingsComp.UserChoices.EnableSound), Properties.Resources.IDS_EnableSound_Name, Properties.Resources.IDS_EnableSound_Description);
            ConnectionSettingsTable.Rows.Add("EnableSmoothScroll", Convert.ToInt32(ClientSettingsComp.UserChoices.EnableSmoothScroll), Properties.Resources.IDS_EnableSmoothScroll_Name, Properties.Resources.IDS_EnableSmoothScroll_Description);
            ConnectionSettingsTable.Rows.Add("EnableFontSmoothing", Convert.ToInt32(ClientSettingsComp.UserChoices.EnableFontSmoothing), Properties.Resources.IDS_EnableFontSmoothing_Name, Properties.Resources.IDS_EnableFontSmoothing_Description);

            // Redirection rows sit at indices 0 to 2 and are matched by position in
            // UpdateGridViewStatusColumn.
            resRedirectionTable.Rows.Add("EnableRedirectSmartCard", Convert.ToInt32(ClientSettingsComp.UserChoices.EnableRedirectSmartCard), Properties.Resources.IDS_EnableRedirectSmartCard_Name, Properties.Resources.IDS_EnableRedirectSmartCard_Description);
            resRedirectionTable.Rows.Add("EnableClientFileSystemSharing", Convert.ToInt32(ClientSettingsComp.UserChoices.EnableClientFileSystemSharing), Properties.Resources.IDS_EnableClientFileSystemSharing_Name, Properties.Resources.IDS_EnableClientFileSystemSharing_Description);
            resRedirectionTable.Rows.Add("AllowClientPrinterSharing", Convert.ToInt32(ClientSettingsComp.UserChoices.AllowClientPrinterSharing), Properties.Resources.IDS_AllowClientPrinterSharing_Name, Properties.Resources.IDS_AllowClientPrinterSharing_Description);

            // Logon rows; ForceSPR at index 2 and ForceDMZSPR at index 3 are the pair the Save
            // check tests.
            LogonSettingsTable.Rows.Add("ConnectToInternalIP", Convert.ToInt32(ClientSettingsComp.UserChoices.ConnectToInternalIP), Properties.Resources.IDS_ConnectToInternalIP_Name, Properties.Resources.IDS_ConnectToInternalIP_Description);
            LogonSettingsTable.Rows.Add("UseSingleSignOn", Convert.ToInt32(ClientSettingsComp.UserChoices.UseSingleSignOn), Properties.Resources.IDS_UseSingleSignOn_Name, Properties.Resources.IDS_UseSingleSignOn_Description);
            LogonSettingsTable.Rows.Add("ForceSPR", Convert.ToInt32(ClientSettingsComp.UserChoices.ForceSPR), Properties.Resources.IDS_ForceSPR_Name, Properties.Resources.IDS_ForceSPR_Description);
            LogonSettingsTable.Rows.Add("ForceDMZSPR", Convert.ToInt32(ClientSettingsComp.UserChoices.ForceDMZSPR), Properties.Resources.IDS_ForceDMZSPR_Name, Properties.Resources.IDS_ForceDMZSPR_Description);

            // Binding makes each grid generate its columns from the table, so the Columns[...]
            // calls below only work after these assignments.
            _grdViewHeaders.DataSource = HeaderTable;
            _grdConnectionSettings.DataSource = ConnectionSettingsTable;
            _grdResRedirection.DataSource = resRedirectionTable;
            _grdLogonSettings.DataSource = LogonSettingsTable;

            // Hides the ID column, which holds the key names used when saving.
            _grdViewHeaders.Columns[0].Visible = false;
            _grdConnectionSettings.Columns[0].Visible = false;
            _grdResRedirection.Columns[0].Visible = false;
            _grdLogonSettings.Columns[0].Visible = false;

            // The header grid gets its own widths for columns 1 to 3; the option grids below
            // narrow column 1 to fit a checkbox.
            _grdViewHeaders.Columns[1].Width = 100;
            _grdViewHeaders.Columns[2].Width = 150;
            _grdViewHeaders.Columns[3].Width = 500;

            _grdConnectionSettings.Columns[1].Width = 20;
            _grdConnectionSettings.Columns[2].Width = 150;
            _grdConnectionSettings.Columns[3].Width = 500;

            _grdResRedirection.Columns[1].Width = 20;
            _grdResRedirection.Columns[2].Width = 150;
            _grdResRedirection.Columns[3].Width = 500;

            _grdLogonSettings.Columns[1].Width = 20;
            _grdLogonSettings.Columns[2].Width = 150;
            _grdLogonSettings.Columns[3].Width = 500;

            // Every column starts read-only; btnUpdate_Click later unlocks column 1 of the option
            // grids only.
            _grdViewHeaders.Columns[1].ReadOnly = true;
            _grdViewHeaders.Columns[2].ReadOnly = true;

            _grdConnectionSettings.Columns[1].ReadOnly = true;
            _grdConnectionSettings.Columns[2].ReadOnly = true;
            _grdResRedirection.Columns[1].ReadOnly = true;
            _grdResRedirection.Columns[2].ReadOnly = true;
            _grdLogonSettings.Columns[1].ReadOnly = true;
            _grdLogonSettings.Columns[2].ReadOnly = true;

            _grdViewHeaders.DefaultCellStyle.BackColor = Color.FromArgb(176, 196, 222);
            _grdViewHeaders.DefaultCellStyle.SelectionBackColor = Color.FromArgb(176, 196, 222);
            _grdViewHeaders.DefaultCellStyle.SelectionForeColor = Color.Black;
            // Nothing sets this again, so the header grid never enters edit mode.
            _grdViewHeaders.EditMode = DataGridViewEditMode.EditProgrammatically;
            _grdViewHeaders.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.White;
            _grdViewHeaders.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            _grdConnectionSettings.DefaultCellStyle.BackColor = Color.FromArgb(176, 196, 222);
            _grdConnectionSettings.DefaultCellStyle.SelectionBackColor = Color.FromArgb(176, 196, 222);
            _grdConnectionSettings.DefaultCellStyle.SelectionForeColor = Color.Black;
            // Overridden by the EditOnEnter assignment further down; the later value is the one in
            // effect.
            _grdConnectionSettings.EditMode = DataGridViewEditMode.EditProgrammatically;
            _grdConnectionSettings.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.White;
            _grdConnectionSettings.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            _grdConnectionSettings.Columns[3].DefaultCellStyle.Font = LabelFont;
            _grdConnectionSettings.Columns[3].DefaultCellStyle.SelectionForeColor = Color.FromArgb(81, 81, 81);
            _grdConnectionSettings.Columns[3].DefaultCellStyle.ForeColor = Color.FromArgb(81, 81, 81);

            _grdResRedirection.DefaultCellStyle.BackColor = Color.FromArgb(176, 196, 222);
            _grdResRedirection.DefaultCellStyle.SelectionBackColor = Color.FromArgb(176, 196, 222);
            _grdResRedirection.DefaultCellStyle.SelectionForeColor = Color.Black;
            _grdResRedirection.EditMode = DataGridViewEditMode.EditProgrammatically;
            _grdResRedirection.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.White;
            _grdResRedirection.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            _grdResRedirection.Columns[3].DefaultCellStyle.Font = LabelFont;
            _grdResRedirection.Columns[3].DefaultCellStyle.SelectionForeColor = Color.FromArgb(81, 81, 81);
            _grdResRedirection.Columns[3].DefaultCellStyle.ForeColor = Color.FromArgb(81, 81, 81);

            _grdLogonSettings.DefaultCellStyle.BackColor = Color.FromArgb(176, 196, 222);
            _grdLogonSettings.DefaultCellStyle.SelectionBackColor = Color.FromArgb(176, 196, 222);
            _grdLogonSettings.DefaultCellStyle.SelectionForeColor = Color.Black;
            _grdLogonSettings.EditMode = DataGridViewEditMode.EditProgrammatically;
            _grdLogonSettings.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.White;
            _grdLogonSettings.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            _grdLogonSettings.Columns[3].DefaultCellStyle.Font = LabelFont;
            _grdLogonSettings.Columns[3].DefaultCellStyle.SelectionForeColor = Color.FromArgb(81, 81, 81);
            _grdLogonSettings.Columns[3].DefaultCellStyle.ForeColor = Color.FromArgb(81, 81, 81);

            // Four is the column count of every table above. Sorting is turned off so a header
            // click cannot reorder rows, which would break the index-based reads in Save and
            // UpdateGridViewStatusColumn.
            for (int i = 0; i < 4; i++)
            {
                _grdViewHeaders.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                _grdViewHeaders.Columns[i].HeaderCell.Style.BackColor = Color.FromArgb(114, 114, 114);
            }
            for (int i = 0; i < 4; i++)
            {
                _grdConnectionSettings.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                _grdConnectionSettings.Columns[i].HeaderCell.Style.BackColor = Color.FromArgb(114, 114, 114);
            }
            for (int i = 0; i < 4; i++)
            {
                _grdResRedirection.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                _grdResRedirection.Columns[i].HeaderCell.Style.BackColor = Color.FromArgb(114, 114, 114);
            }
            for (int i = 0; i < 4; i++)
            {
                _grdLogonSettings.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                _grdLogonSettings.Columns[i].HeaderCell.Style.BackColor = Color.FromArgb(114, 114, 114);
            }

            // EditOnEnter puts a cell into edit mode as soon as it becomes current, so one click
            // toggles a checkbox once column 1 is unlocked; this is also why Save has to commit
            // pending edits first.
            _grdConnectionSettings.EditMode = DataGridViewEditMode.EditOnEnter;
            _grdResRedirection.EditMode = DataGridViewEditMode.EditOnEnter;
            _grdLogonSettings.EditMode = DataGridViewEditMode.EditOnEnter;

            // Description column stays read-only in every grid, including after btnUpdate_Click.
            _grdViewHeaders.Columns[3].ReadOnly = true;
            _grdConnectionSettings.Columns[3].ReadOnly = true;
            _grdResRedirection.Columns[3].ReadOnly = true;
            _grdLogonSettings.Columns[3].ReadOnly = true;

            // Starts locked; button visibility is not set here, so until
            // UpdateGridViewStatusColumn or a click runs it is whatever the form set.
            EnableDisableLaunchSettings(false);
        }

        /// <summary>
        /// Runs GetUserSettings and maps its XML onto Components. Every nm-components wrapper tag
        /// is removed so the element inside becomes the document root passed to XmlSerializer; if
        /// anything other than a single root element remains, Deserialize throws.
        /// </summary>
        private Components GetClientSettingDetails()
        {
            string ClientSettings = LaunchpadHelper.ExecuteLaunchpadCommand("GetUserSettings", "");
            ClientSettings = ClientSettings.Replace("<nm-components>", "");
            ClientSettings = ClientSettings.Replace("</nm-components>", "");
            var clientserializer = new XmlSerializer(typeof(Components));
            return (Components)clientserializer.Deserialize(new StringReader(ClientSettings));
        }

        /// <summary>
        /// Rereads the stored settings and writes them into the checkbox cells by fixed row index,
        /// then locks the grids and shows Update. Called after a save and by
        /// DisplayConnectionSettings.
        /// </summary>
        private void UpdateGridViewStatusColumn()
        {
            Components Client_comp = GetClientSettingDetails();

            // Clearing the current cell ends any edit in progress, so the values assigned next are
            // not hidden under an open editing control.
            _grdConnectionSettings.CurrentCell = null;
            // Row indices must match the Rows.Add order in InitGridViewControls; the key in column
            // 0 is not checked against the property being written.
            _grdConnectionSettings.Rows[0].Cells[1].Value = Convert.ToInt32(Client_comp.UserChoices.WTSLaunchFullScreen);
            _grdConnectionSettings.Rows[1].Cells[1].Value = Convert.ToInt32(Client_comp.UserChoices.DisplayConnectionBar);
            _grdConnectionSettings.Rows[2].Cells[1].Value = Convert.ToInt32(Client_comp.UserChoices.MultipleMonOnR2);
            _grdConnectionSettings.Rows[3].Cells[1].Value = Convert.ToInt32(Client_comp.UserChoices.EnableSound);
            _grdConnectionSettings.Rows[4].Cells[1].Value = Convert.ToInt32(Client_comp.UserChoices.EnableSmoothScroll);
            _grdConnectionSettings.Rows[5].Cells[1].Value = Convert.ToInt32(Client_comp.UserChoices.EnableFontSmoothing);
            // Pushes the assigned values through to the bound table before the grid is disabled.
            _grdConnectionSettings.CommitEdit(DataGridViewDataErrorContexts.Commit);

            _grdResRedirection.CurrentCell = null;
            _grdResRedirection.Rows[0].Cells[1].Value = Convert.ToInt32(Client_comp.UserChoices.EnableRedirectSmartCard);
            _grdResRedirection.Rows[1].Cells[1].Value = Convert.ToInt32(Client_comp.UserChoices.EnableClientFileSystemSharing);
            _grdResRedirection.Rows[2].Cells[1].Value = Convert.ToInt32(Client_comp.UserChoices.AllowClientPrinterSharing);
           _grdResRedirection.CommitEdit(DataGridViewDataErrorContexts.Commit);

            _grdLogonSettings.CurrentCell = null;
            _grdLogonSettings.Rows[0].Cells[1].Value = Convert.ToInt32(Client_comp.UserChoices.ConnectToInternalIP);
            _grdLogonSettings.Rows[1].Cells[1].Value = Convert.ToInt32(Client_comp.UserChoices.UseSingleSignOn);
            _grdLogonSettings.Rows[2].Cells[1].Value = Convert.ToInt32(Client_comp.UserChoices.ForceSPR);
            _grdLogonSettings.Rows[3].Cells[1].Value = Convert.ToInt32(Client_comp.UserChoices.ForceDMZSPR);
            _grdLogonSettings.CommitEdit(DataGridViewDataErrorContexts.Commit);
            // A refresh always ends locked, even mid-edit; any unsaved clicks have already been
            // overwritten by the stored values above.
            EnableDisableLaunchSettings(false);

            _btnUpdate.Visible = true;
            _btnSave.Visible = false;
        }

        /// <summary>
        /// Enabling the grids is what makes the checkboxes clickable; column ReadOnly flags are set
        /// separately by the button handlers.
        /// </summary>
        private void EnableDisableLaunchSettings(bool bEnable)
        {
           
            _grdConnectionSettings.Enabled = bEnable;
            _grdResRedirection.Enabled = bEnable;
            _grdLogonSettings.Enabled = bEnable;
            EnableDisableTSEClientSetting(bEnable);
        }

        /// <summary>
        /// Changes only the look of the three checkbox columns: System style with Gray text when
        /// editable, Flat with DarkGray when locked. The casts rely on column 1 having been
        /// generated from the bool table column; any other column type there throws
        /// InvalidCastException.
        /// </summary>
        private void EnableDisableTSEClientSetting(bool bEnable)
        {
            DataGridViewCheckBoxColumn cb1 = (DataGridViewCheckBoxColumn)_grdConnectionSettings.Columns[1];
            DataGridViewCheckBoxColumn cb2 = (DataGridViewCheckBoxColumn)_grdResRedirection.Columns[1];
            DataGridViewCheckBoxColumn cb3 = (DataGridViewCheckBoxColumn)_grdLogonSettings.Columns[1];
            if (bEnable)
            {
                cb1.FlatStyle = System.Windows.Forms.FlatStyle.System;
                cb1.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
                cb1.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Gray;
                cb2.FlatStyle = System.Windows.Forms.FlatStyle.System;
                cb2.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
                cb2.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Gray;
                cb3.FlatStyle = System.Windows.Forms.FlatStyle.System;
                cb3.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
                cb3.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Gray;
            }
            else
            {
                cb1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                cb1.DefaultCellStyle.ForeColor = System.Drawing.Color.DarkGray;
                cb1.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.DarkGray;
                cb2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                cb2.DefaultCellStyle.ForeColor = System.Drawing.Color.DarkGray;
                cb2.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.DarkGray;
                cb3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                cb3.DefaultCellStyle.ForeColor = System.Drawing.Color.DarkGray;
                cb3.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.DarkGray;
            }
        }

        /// <summary>
        /// Public entry point for refreshing the page from stored settings; it also resets the page
        /// to its locked state with Update visible.
        /// </summary>
        public void DisplayConnectionSettings()
        {
            UpdateGridViewStatusColumn();
        }
    }
}
