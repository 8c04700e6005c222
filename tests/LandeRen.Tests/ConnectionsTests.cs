/*
 * Tests the Connections tab, whose three grids show the active, disconnected and remotely active
 * sessions that LaunchpadMgr keeps as lists under DesktopClientProvider. Each test signs in and
 * opens tab 1. It picks rows either with a grid's select-all box or by ticking the first cell of a
 * row, then presses a button. It then checks the command text in the log and the grids after
 * LaunchpadMgr has moved or removed the sessions in its state. Session keys take the form
 * server_session_application, which LaunchpadMgr matches against each connection's
 * ServerName_TSESessionId.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace LandeRen.Tests
{
    public class ConnectionsTests : ClientTest
    {
        private DataGridView Active
        {
            get { return Control<DataGridView>("grdViewActiveConnections"); }
        }

        private DataGridView Disconnected
        {
            get { return Control<DataGridView>("grdViewDisconnectedConnections"); }
        }

        private DataGridView Remote
        {
            get { return Control<DataGridView>("grdViewRemoteConnections"); }
        }

        /// <summary>
        /// The select-all box is expected to be the only CheckBox among a grid's own controls;
        /// Single throws if there is none or more than one.
        /// </summary>
        private static CheckBox SelectAll(DataGridView grid)
        {
            return grid.Controls.OfType<CheckBox>().Single();
        }

        /// <summary>Signs in and opens the Connections tab.</summary>
        private void OpenConnections()
        {
            LogIn();
            Control<TabControl>("tabsControl").SelectedIndex = 1;
        }

        [Fact]
        public void ConnectionsShowTheThreeListsAndEnableWhatHasRows()
        {
            // With ClientType removed from the remote sessions, the remote row is expected to show
            // the type text asserted below.
            State.Descendants("RemotlyActiveConnections").Descendants("ClientType").Remove();
            OpenConnections();

            Assert.Equal("Notepad", Active.Rows[0].Cells["AppDisplayName"].Value);
            Assert.Equal("Calmelia TSE Client", Active.Rows[0].Cells["ClientType"].Value);
            Assert.Equal("Calculator", Disconnected.Rows[0].Cells["DisconApplications"].Value);
            Assert.Equal("LAPTOP-07", Remote.Rows[0].Cells["ClientName"].Value);
            Assert.Equal("Calmelia TSE Native Client", Remote.Rows[0].Cells["ActConClientClientType"].Value);
            Assert.True(SelectAll(Active).Enabled && SelectAll(Disconnected).Enabled && SelectAll(Remote).Enabled);
            Assert.True(Control<Button>("btnDisconnect").Enabled && Control<Button>("btnConnectionLogOff").Enabled);
            Assert.True(Control<Button>("btnReconnect").Enabled && Control<Button>("btnRemoteConnect").Enabled);

            // Skip(1) keeps the provider's first child and empties every later one. After the
            // refresh, all three grids must be empty and every button and select-all box disabled.
            Change(state => state.Element("DesktopClientProvider").Elements().Skip(1).ToList().ForEach(l => l.RemoveNodes()));
            Control<Button>("btnRefreshConnections").PerformClick();

            Assert.Equal(0, Active.Rows.Count + Disconnected.Rows.Count + Remote.Rows.Count);
            Assert.False(SelectAll(Active).Enabled || SelectAll(Disconnected).Enabled || SelectAll(Remote).Enabled);
            Assert.False(Control<Button>("btnDisconnect").Enabled || Control<Button>("btnConnectionLogOff").Enabled);
            Assert.False(Control<Button>("btnReconnect").Enabled || Control<Button>("btnRemoteConnect").Enabled);
            // Two reads of the connections in all; the refresh accounts for the second.
            Assert.Equal(2, CallsOf("GetConnectionsXML").Length);
        }

        [Fact]
        public void DisconnectSendsTheChosenSessions()
        {
            // A copy of the first Connection, given a new key, adds a second active session. The
            // request must then list both keys, each followed by a comma, as LaunchpadMgr splits
            // the list on ','.
            XElement second = new XElement(State.Descendants("Connection").First());
            second.Element("ServerName_TSESessionId").Value = "appsrv1_5_Notepad";
            State.Descendants("ActiveConnections").Single().Add(second);
            OpenConnections();

            SelectAll(Active).Checked = true;
            Control<Button>("btnDisconnect").PerformClick();

            Assert.EndsWith(";Password=secret;RawData=disconnect#appsrv1_2_Notepad,appsrv1_5_Notepad,", CallsOf("ProcessSessionAction").Single());
            Assert.Equal(0, Active.Rows.Count);
            // LaunchpadMgr moves disconnected sessions into the disconnected list, so the reloaded
            // grid holds the one earlier entry plus these two: 3 rows.
            Assert.Equal(3, Disconnected.Rows.Count);
        }

        [Fact]
        public void LogOffSendsTheChosenSessions()
        {
            OpenConnections();

            Active.Rows[0].Cells[0].Value = true;
            Control<Button>("btnConnectionLogOff").PerformClick();

            // A logoff removes the session without moving it, so the disconnected grid keeps its
            // single row.
            Assert.EndsWith(";Password=secret;RawData=logoff#appsrv1_2_Notepad,", CallsOf("ProcessSessionAction").Single());
            Assert.Equal(0, Active.Rows.Count);
            Assert.Equal(1, Disconnected.Rows.Count);
        }

        [Fact]
        public void ReconnectLaunchesTheChosenSessionsAgain()
        {
            OpenConnections();

            Disconnected.Rows[0].Cells[0].Value = true;
            Control<Button>("btnReconnect").PerformClick();

            // A reconnect sends SessionType=2. LaunchpadMgr joins server, session id and
            // application into appsrv1_3_Calculator and moves that session to the active list,
            // giving 1 + 1 = 2 active rows and none disconnected.
            Assert.EndsWith(";Prop_LaunchSettingsId=-1;ServerName=appsrv1;WTSSessionId=3;ApplicationName=Calculator;AsyncInvoke=1;SessionType=2",
                            CallsOf("ExternalLaunch").Single());
            Assert.Equal(2, Active.Rows.Count);
            Assert.Equal(0, Disconnected.Rows.Count);
        }

        [Fact]
        public void RemoteConnectTakesTheSessionsOfOtherClientsOver()
        {
            OpenConnections();

            Remote.Rows[0].Cells[0].Value = true;
            Control<Button>("btnRemoteConnect").PerformClick();

            // Taking over a remote session takes two calls in this order. The disconnect moves it
            // from the remote list to the disconnected one, and the reconnect launch then moves it
            // to the active one, so Active ends with Notepad and Quarterly Sales Reports.
            string[] calls = Calls.Where(c => c.StartsWith("ProcessSessionAction|") || c.StartsWith("ExternalLaunch|")).ToArray();
            Assert.EndsWith(";RawData=disconnect#appsrv2_4_SalesReports,", calls[0]);
            Assert.EndsWith(";ServerName=appsrv2;WTSSessionId=4;ApplicationName=SalesReports;AsyncInvoke=1;SessionType=2", calls[1]);
            Assert.Equal(2, calls.Length);
            Assert.Equal(0, Remote.Rows.Count);
            Assert.Equal(new object[] { "Notepad", "Quarterly Sales Reports" }, Active.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["AppDisplayName"].Value));
        }
    }
}
