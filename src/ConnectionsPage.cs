/*
 * Drives a connections page that shows a user's active, disconnected and remote sessions in three
 * DataGridViews and sends session actions through LaunchpadHelper. DisplayConnections fetches the
 * session XML, binds each grid to its connection list and then calls the three select-all
 * handlers, which copy each header checkbox into column 0 of every row and enable or disable the
 * buttons. The button handlers read the checked rows, take the session key from column 1, send a
 * logoff, disconnect or launch command, and then call DisplayConnections again to rebind the
 * grids. Column 0 of every grid must be the checkbox column and column 1 the session key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace LandeRen
{
    public class ConnectionsPage
    {        
        //To disply all connections
        DataGridView _grdViewActiveConnections = null;
        DataGridView _grdViewDisconnectedConnections = null;
        DataGridView _grdViewRemoteConnections = null;

        /// <summary>
        /// Select-all boxes are created here rather than passed in; AddChkBoxToGridHeader places
        /// each one inside its grid's header over column 0.
        /// </summary>
        CheckBox _chkBoxSelectAllActiveConn = new CheckBox();
        CheckBox _chkBoxSelectAllDisconnectedConn = new CheckBox();
        CheckBox _chkBoxSelectAllRemoteConn = new CheckBox();

        //To perform connection tasks
        Button _btnSessionLogOff = null;
        Button _btnSessionDisconnect = null;
        Button _btnSessionReconnect = null;
        Button _btnSessionRemoteConnect = null;

        /// <summary>
        /// All seven controls must be non-null: the grids are read by AddChkBoxToGridHeader and the
        /// buttons get Click handlers here, so a null argument throws.
        /// </summary>
        public ConnectionsPage(DataGridView grdViewActiveConnections, DataGridView grdViewDisconnectedConnections, DataGridView grdViewRemoteConnections, Button btnSessionLogOff, Button btnSessionDisconnect, Button btnSessionReconnect, Button btnSessionRemoteConnect)
        {
            _grdViewActiveConnections = grdViewActiveConnections;
            _grdViewDisconnectedConnections = grdViewDisconnectedConnections;
            _grdViewRemoteConnections = grdViewRemoteConnections;

            _btnSessionLogOff = btnSessionLogOff;
            _btnSessionDisconnect = btnSessionDisconnect;
            _btnSessionReconnect = btnSessionReconnect;
            _btnSessionRemoteConnect = btnSessionRemoteConnect;

            // Runs after the grid fields are assigned because it measures their header cells; it
            // runs only once, so each box keeps the position measured now even if columns are
            // later resized.
            AddChkBoxToGridHeader();
            // Each button is wired once here; a second ConnectionsPage built over the same buttons
            // would attach a second handler and run each action twice.
            _btnSessionLogOff.Click += new EventHandler(btnSessionLogOff_Click);
            _btnSessionDisconnect.Click += new EventHandler(btnSessionDisconnect_Click);
            _btnSessionReconnect.Click += new EventHandler(btnSessionReconnect_Click);
            _btnSessionRemoteConnect.Click += new EventHandler(btnSessionRemoteConnect_Click);
        }

        /// <summary>
        /// Add Check box to the header of the grid
        /// </summary>
        private void AddChkBoxToGridHeader()
        {
            //Code to add Chk Box headre for Active Connection grid
            Rectangle chkBoxGridRect = _grdViewActiveConnections.GetCellDisplayRectangle(0, -1, true);
            // GetCellDisplayRectangle(0, -1, true) above gives the header cell of column 0, since
            // row -1 is the header row; a 14x14 box offset 7 pixels from its corner sits inside
            // that cell, e.g. at (7, 7) when the header starts at (0, 0), which is also where it
            // lands if the cell is not displayed and the rectangle is empty.
            _chkBoxSelectAllActiveConn.Size = new Size(14, 14);
            _chkBoxSelectAllActiveConn.Location = new Point(chkBoxGridRect.Location.X + 7, chkBoxGridRect.Location.Y + 7);
            // As a child of the grid the box's location is relative to the grid, which is why the
            // header cell's coordinates can be used directly.
            _grdViewActiveConnections.Controls.Add(_chkBoxSelectAllActiveConn);
            // From here on any change to the box, by the user or by code, runs the handler that
            // rewrites column 0 of every row.
            _chkBoxSelectAllActiveConn.CheckedChanged += new EventHandler(chkBoxSelectAllActiveConnections_CheckedChanged);
   
            //Code to add Chk Box headre for Disconnected Connection grid
            chkBoxGridRect = _grdViewDisconnectedConnections.GetCellDisplayRectangle(0, -1, true);
            // Same placement as the active grid, measured on this grid's own header.
            _chkBoxSelectAllDisconnectedConn.Size = new Size(14, 14);
            _chkBoxSelectAllDisconnectedConn.Location = new Point(chkBoxGridRect.Location.X + 7, chkBoxGridRect.Location.Y + 7);
            _grdViewDisconnectedConnections.Controls.Add(_chkBoxSelectAllDisconnectedConn);
            _chkBoxSelectAllDisconnectedConn.CheckedChanged += new EventHandler(chkBoxSelectAllDisconnectedConnections_CheckedChanged);

            //Code to add Chk Box headre for Remote Connection grid
            chkBoxGridRect = _grdViewRemoteConnections.GetCellDisplayRectangle(0, -1, true);
            _chkBoxSelectAllRemoteConn.Size = new Size(14, 14);
            _chkBoxSelectAllRemoteConn.Location = new Point(chkBoxGridRect.Location.X + 7, chkBoxGridRect.Location.Y + 7);
            _grdViewRemoteConnections.Controls.Add(_chkBoxSelectAllRemoteConn);
            _chkBoxSelectAllRemoteConn.CheckedChanged += new EventHandler(chkBoxSelectAllRemoteConnections_CheckedChanged);
        }

        #region Event to handle tasks of Active , Disconnected and Remote COnnection Pane

        /// <summary>
        /// CheckChanged event of the Select all check box of Active Connections Pane 
        /// </summary>
        private void chkBoxSelectAllActiveConnections_CheckedChanged(object sender, EventArgs e)
        {
            // Also called with null arguments from DisplayConnections, so it must not use sender
            // or e. With at least one row, every row's column 0 takes the header box's state, so
            // after a rebind with the box checked all rows come back checked.
            if (_grdViewActiveConnections.Rows.Count > 0)
            {
                _grdViewActiveConnections.Rows[0].Cells[0].Value = _chkBoxSelectAllActiveConn.Checked;

                for (int iRow = 0; iRow < _grdViewActiveConnections.Rows.Count; iRow++)
                {
                    _grdViewActiveConnections.Rows[iRow].Cells[0].Value = _chkBoxSelectAllActiveConn.Checked;
                }
                // Ends any edit in progress so the grid leaves edit mode with the values written
                // above.
                _grdViewActiveConnections.EndEdit();

                // The buttons are enabled whenever the grid has rows, whether or not any row is
                // checked; the actions then send whatever rows are checked, possibly none.
                _chkBoxSelectAllActiveConn.Enabled = true;
                _btnSessionDisconnect.Enabled = true;
                _btnSessionLogOff.Enabled = true;
            }
            else
            {
                // Unchecking here raises CheckedChanged again when the box was checked; that
                // nested call finds the grid still empty and Checked already false, so it changes
                // nothing more and stops after one level.
                _chkBoxSelectAllActiveConn.Checked = false;
                _chkBoxSelectAllActiveConn.Enabled = false;
                _btnSessionDisconnect.Enabled = false;
                _btnSessionLogOff.Enabled = false;
            }
        }

        /// <summary>
        /// CheckChanged event of the Select all check box of Disconnected Connections Pane 
        /// </summary>
        private void chkBoxSelectAllDisconnectedConnections_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the active pane, but only the Reconnect button follows this grid.
            if (_grdViewDisconnectedConnections.Rows.Count > 0)
            {
                _grdViewDisconnectedConnections.Rows[0].Cells[0].Value = _chkBoxSelectAllDisconnectedConn.Checked;

                for (int iRow = 0; iRow < _grdViewDisconnectedConnections.Rows.Count; iRow++)
                {
                    _grdViewDisconnectedConnections.Rows[iRow].Cells[0].Value = _chkBoxSelectAllDisconnectedConn.Checked;
                }
                _grdViewDisconnectedConnections.EndEdit();

                _chkBoxSelectAllDisconnectedConn.Enabled = true;
                _btnSessionReconnect.Enabled = true;
            }
            else
            {
                _chkBoxSelectAllDisconnectedConn.Checked = false;
                _chkBoxSelectAllDisconnectedConn.Enabled = false;
                _btnSessionReconnect.Enabled = false;
            }
        }

        /// <summary>
        /// CheckChanged event of the Select all check box of Remote Connections Pane 
        /// </summary>
        private void chkBoxSelectAllRemoteConnections_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule again; the Remote Connect button follows this grid's row count.
            if (_grdViewRemoteConnections.Rows.Count > 0)
            {
                _grdViewRemoteConnections.Rows[0].Cells[0].Value = _chkBoxSelectAllRemoteConn.Checked;

                for (int iRow = 0; iRow < _grdViewRemoteConnections.Rows.Count; iRow++)
                {
                    _grdViewRemoteConnections.Rows[iRow].Cells[0].Value = _chkBoxSelectAllRemoteConn.Checked;
                }
                _grdViewRemoteConnections.EndEdit();

                _chkBoxSelectAllRemoteConn.Enabled = true;
                _btnSessionRemoteConnect.Enabled = true;
            }
            else
            {
                _chkBoxSelectAllRemoteConn.Checked = false;
                _chkBoxSelectAllRemoteConn.Enabled = false;
                _btnSessionRemoteConnect.Enabled = false;
            }
        }


        /// <summary>
        /// Disconnect button event
        /// </summary>
        private void btnSessionDisconnect_Click(object sender, EventArgs e)
        {
            // Sends the disconnect command first and then rebinds the grids, so they show the
            // session list as queried after the action; this handler does not call RefreshAllGrid.
            DisconnectSelectedConnections();
            DisplayConnections();
        }

        /// <summary>
        /// Logoff button event
        /// </summary>
        private void btnSessionLogOff_Click(object sender, EventArgs e)
        {
            // Logoff, then rebind, then repaint; the logoff must come first because the rebind
            // replaces the rows it reads its checked keys from.
            LogoffActiveConnections();
            DisplayConnections();
            RefreshAllGrid();
        }

        /// <summary>
        /// Reconnect button event
        /// </summary>
        private void btnSessionReconnect_Click(object sender, EventArgs e)
        {
            // With an empty grid nothing is sent and the grids are not rebound.
            if (_grdViewDisconnectedConnections.Rows.Count > 0)
            {
                string strUserParam = Program.objLandeRenForm.GetUserParam();

                for (int iRow = 0; iRow < _grdViewDisconnectedConnections.Rows.Count; iRow++)
                {
                    // Each row's column 0 must hold a value, since a null cell makes Equals throw;
                    // DisplayConnections keeps this true by writing the header state into every
                    // row.
                    if (_grdViewDisconnectedConnections.Rows[iRow].Cells[0].Value.Equals(true))
                    {
                        //In case of Active Connection list (ServerName + "_" + WTSSessionId + "_" + AppName) will be passed as programname
                        string programName = _grdViewDisconnectedConnections.Rows[iRow].Cells[1].Value.ToString();
                        // One ExternalLaunch command per checked row, each with the same user
                        // parameters.
                        ReconnectSession(strUserParam, programName);
                    }
                }
                // Blocks the calling thread for ten seconds after the launches and before the
                // grids are queried again; as a click handler this is the UI thread, so the form
                // does not respond meanwhile.
                System.Threading.Thread.Sleep(10000);
                DisplayConnections();
                RefreshAllGrid();
            }
        }

        /// <summary>
        /// Remote Connect button event
        /// </summary>
        private void btnSessionRemoteConnect_Click(object sender, EventArgs e)
        {
            // Runs before the row-count check, so the disconnect command for the checked remote
            // rows goes out first; the grid is not rebound in between, so the loop below launches
            // the same checked keys.
            DisconnectSelectedRemoteConnections();
            if (_grdViewRemoteConnections.Rows.Count > 0)
            {
                string strUserParam = Program.objLandeRenForm.GetUserParam();

                for (int iRow = 0; iRow < _grdViewRemoteConnections.Rows.Count; iRow++)
                {
                    if (_grdViewRemoteConnections.Rows[iRow].Cells[0].Value.Equals(true))
                    {
                        //In case of Active Connection list (ServerName + "_" + WTSSessionId + "_" + AppName) will be passed as programname
                        string programName = _grdViewRemoteConnections.Rows[iRow].Cells[1].Value.ToString();
                        ReconnectSession(strUserParam, programName);
                    }
                }
                // No pause comes before this rebind, unlike the Reconnect handler.
                DisplayConnections();
                RefreshAllGrid();
            }
        }

        #endregion

        /// <summary>
        /// Refresh all grids to display the latest connection info
        /// </summary>
        private void RefreshAllGrid()
        {
            // Refresh only repaints; the rows themselves change only when DisplayConnections
            // replaces the DataSource.
            _grdViewActiveConnections.Refresh();
            _grdViewDisconnectedConnections.Refresh();
            _grdViewRemoteConnections.Refresh();
        }

        /// <summary>
        /// Disconnect all selected Active connections
        /// </summary>
        private void DisconnectSelectedConnections()
        {
            if (_grdViewActiveConnections.Rows.Count > 0)
            {
                
                string strDisconnect = string.Empty;
                // The command is a prefix followed by each checked key and a comma, e.g. keys
                // SRV_3_App and SRV_5_App give "disconnect#SRV_3_App,SRV_5_App,"; with nothing
                // checked it stays "disconnect#" and is still sent.
                string strSendCommand = "disconnect#";
                for (int iRow = 0; iRow < _grdViewActiveConnections.Rows.Count; iRow++)
                {
                    if (_grdViewActiveConnections.Rows[iRow].Cells[0].Value.Equals(true))
                    {
                        strDisconnect = _grdViewActiveConnections.Rows[iRow].Cells[1].Value.ToString();
                        strSendCommand = strSendCommand + strDisconnect + ",";
                    }
                }

                // The parameter string is the user parameters, then ";Password=" with the
                // password, then ";RawData=" with the command, each value appended as is.
                string strParams = Program.objLandeRenForm.GetUserParam();
                strParams = strParams + ";Password=" + Program.objLandeRenForm.GetPassword();
                strParams = strParams + ";RawData=" + strSendCommand;

                // The command's return value is not read; the outcome shows only through the next
                // DisplayConnections.
                LaunchpadHelper.ExecuteLaunchpadCommand("ProcessSessionAction", strParams);
            }
        }

        /// <summary>
        /// Disconnect all selected Remote connections
        /// </summary>
        private void DisconnectSelectedRemoteConnections()
        {
            // Same command format as DisconnectSelectedConnections, built from the remote grid's
            // checked rows.
            if (_grdViewRemoteConnections.Rows.Count > 0)
            {

                string strDisconnect = string.Empty;
                string strSendCommand = "disconnect#";
                for (int iRow = 0; iRow < _grdViewRemoteConnections.Rows.Count; iRow++)
                {
                    if (_grdViewRemoteConnections.Rows[iRow].Cells[0].Value.Equals(true))
                    {
                        strDisconnect = _grdViewRemoteConnections.Rows[iRow].Cells[1].Value.ToString();
                        strSendCommand = strSendCommand + strDisconnect + ",";
                    }
                }

                string strParams = Program.objLandeRenForm.GetUserParam();
                strParams = strParams + ";Password=" + Program.objLandeRenForm.GetPassword();
                strParams = strParams + ";RawData=" + strSendCommand;

                LaunchpadHelper.ExecuteLaunchpadCommand("ProcessSessionAction", strParams);
            }
        }

        /// <summary>
        /// Logoff all selected Active connections
        /// </summary>
        private void LogoffActiveConnections()
        {
            if (_grdViewActiveConnections.Rows.Count > 0)
            {
                string strLogoff = string.Empty;
                // Same layout as the disconnect command with a "logoff#" prefix, e.g.
                // "logoff#SRV_3_App," for one checked row.
                string strSendCommand = "logoff#";
                for (int iRow = 0; iRow < _grdViewActiveConnections.Rows.Count; iRow++)
                {
                    if (_grdViewActiveConnections.Rows[iRow].Cells[0].Value.Equals(true))
                    {
                        strLogoff = _grdViewActiveConnections.Rows[iRow].Cells[1].Value.ToString();
                        strSendCommand = strSendCommand + strLogoff + ",";
                    }
                }

                string strParams = Program.objLandeRenForm.GetUserParam();
                strParams = strParams + ";Password=" + Program.objLandeRenForm.GetPassword();
                strParams = strParams + ";RawData=" + strSendCommand;

                LaunchpadHelper.ExecuteLaunchpadCommand("ProcessSessionAction", strParams);
            }
        }

        /// <summary>
        /// Sending command to client to reconnect to the requested session
        /// </summary>
        /// <param name="strUserParam">User param</param>
        /// <param name="strSessionDetail">Session details as ServerName_WTSSessionId_ApplicationName</param>
        private void ReconnectSession(string strUserParam, string strSessionDetail)
        {
            string strExternalLaunchParam;
            // The key is split on the first two "_" as server, session id and application name, so
            // the application name may hold an underscore, and fewer than three parts throws. Split
            // never returns null, so the null check always passes.
            string[] splitReconnectionDetails = strSessionDetail.Split(new char[] { '_' }, 3);

            if (null != splitReconnectionDetails)
            {
                // For "SRV_3_Calc" this yields strUserParam followed by
                // ";Prop_LaunchSettingsId=-1;ServerName=SRV;WTSSessionId=3;ApplicationName=Calc;AsyncInvoke=1;SessionType=2".
                strExternalLaunchParam = strUserParam + ";Prop_LaunchSettingsId=-1" + ";ServerName=" + splitReconnectionDetails[0] + ";WTSSessionId=" + splitReconnectionDetails[1]
                                                       + ";ApplicationName=" + splitReconnectionDetails[2] + ";AsyncInvoke=1;SessionType=2";

                // The launch result is not read; the callers rebind the grids afterwards to show
                // the outcome.
                LaunchpadHelper.ExecuteLaunchpadCommand("ExternalLaunch", strExternalLaunchParam);
            }
        }

        /// <summary>
        /// Retrieve all sessions of this client form quickcode server
        /// </summary>
        private LandeRen.ConnectionXmlEntities.Components GetConnectionInfoDetails()
        {
            //prepare user param
            string strUserParam = Program.objLandeRenForm.GetUserParam();

            string strXml = LaunchpadHelper.ExecuteLaunchpadCommand("GetConnectionsXML", strUserParam);

            // Removing the nm-components wrapper tags leaves Components as the root element that
            // the serializer below expects.
            strXml = strXml.Replace("<nm-components>", "");
            strXml = strXml.Replace("</nm-components>", "");

            XmlSerializer serializer = new XmlSerializer(typeof(LandeRen.ConnectionXmlEntities.Components));
            LandeRen.ConnectionXmlEntities.Components objComponents = null;

            // Without the text "Components" anywhere, e.g. an empty result, null is returned
            // without deserializing; a string that contains it but is not well-formed XML makes
            // Deserialize throw an InvalidOperationException.
            if (strXml.Contains("Components"))
            {
                objComponents = (LandeRen.ConnectionXmlEntities.Components)(serializer.Deserialize(new StringReader(strXml)));
            }
            return objComponents;
        }

        /// <summary>
        /// Display exisiting user sessions
        /// </summary>
        public bool DisplayConnections()
        {
            // Returns false and leaves all three grids, their bindings and the buttons as they
            // were when no XML could be read.
            LandeRen.ConnectionXmlEntities.Components objConnectionComponents = GetConnectionInfoDetails();
            if (null == objConnectionComponents)
            {
                return false;
            }

            //Load active connections
            _grdViewActiveConnections.AutoGenerateColumns = false;
            // With AutoGenerateColumns off the grid keeps its own columns, bound by
            // DataPropertyName; a missing DesktopClientProvider or ActiveConnections element makes
            // this line throw.
            _grdViewActiveConnections.DataSource = objConnectionComponents.DesktopClientProvider.ActiveConnections.connection;

            // White selection colours make a selected row look like an ordinary row, so the column
            // 0 checkbox is the only visible selection.
            _grdViewActiveConnections.DefaultCellStyle.SelectionBackColor = Color.White;
            _grdViewActiveConnections.DefaultCellStyle.SelectionForeColor = Color.Black;
            _grdViewActiveConnections.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(242, 242, 242);

            _grdViewActiveConnections.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The border is only switched on above three rows and never switched off in this
            // method, so a grid that once held four rows keeps it after shrinking.
            if (_grdViewActiveConnections.RowCount > 3)
            {
                _grdViewActiveConnections.BorderStyle = BorderStyle.FixedSingle;
            }
            // Assumes at least four columns in the active and disconnected grids and five in the
            // remote grid; fewer makes the Columns indexer throw. Turning off sorting keeps the
            // rows in list order.
            for (int iCol = 0; iCol < 4; iCol++)
            {
                _grdViewActiveConnections.Columns[iCol].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            //Load disconnected connections
            _grdViewDisconnectedConnections.AutoGenerateColumns = false;
            _grdViewDisconnectedConnections.DataSource = objConnectionComponents.DesktopClientProvider.DisconnectedConnections.connection;

            _grdViewDisconnectedConnections.DefaultCellStyle.SelectionBackColor = Color.White;
            _grdViewDisconnectedConnections.DefaultCellStyle.SelectionForeColor = Color.Black;
            _grdViewDisconnectedConnections.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(242, 242, 242);
            _grdViewDisconnectedConnections.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            if (_grdViewDisconnectedConnections.RowCount > 3)
            {
                _grdViewDisconnectedConnections.BorderStyle = BorderStyle.FixedSingle;
            }
            for (int iCol = 0; iCol < 4; iCol++)
            {
                _grdViewDisconnectedConnections.Columns[iCol].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            //Load remote connections
            _grdViewRemoteConnections.AutoGenerateColumns = false;
            // The remote grid binds the RemotlyActiveConnections element.
            _grdViewRemoteConnections.DataSource = objConnectionComponents.DesktopClientProvider.RemotlyActiveConnections.connection;

            _grdViewRemoteConnections.DefaultCellStyle.SelectionBackColor = Color.White;
            _grdViewRemoteConnections.DefaultCellStyle.SelectionForeColor = Color.Black;
            _grdViewRemoteConnections.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(242, 242, 242);
            _grdViewRemoteConnections.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            if (_grdViewRemoteConnections.RowCount > 3)
            {
                _grdViewRemoteConnections.BorderStyle = BorderStyle.FixedSingle;
            }
            for (int iCol = 0; iCol < 5; iCol++)
            {
                _grdViewRemoteConnections.Columns[iCol].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            //To enable or disable Select all checkbox, btnDisConnect, btnReconn and btnLogoff
            chkBoxSelectAllActiveConnections_CheckedChanged(null, null);
            // Like the call above, runs a select-all handler directly: each resets its header box
            // and buttons from the new row count and copies the header state into every row's
            // column 0, keeping every check cell non-null for the button handlers.
            chkBoxSelectAllDisconnectedConnections_CheckedChanged(null, null);
            chkBoxSelectAllRemoteConnections_CheckedChanged(null, null);
            // Reaching here means all three grids were rebound and their select-all state
            // reapplied.
            return true;
        }
    }
}
