/*
 * Tests the main window's log-off, support-link and closing behaviour through the ClientTest base.
 * Each test prepares state, starts the form or logs in, then clicks controls, answers message
 * boxes, and checks controls, recorded calls, stored settings or files.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using LandeRen.Properties;
using Xunit;

namespace LandeRen.Tests
{
    public class WindowTests : ClientTest
    {
        [Theory]
        [InlineData("btnLogOff")]
        [InlineData("lblLogoff")]
        public void LogOffEndsAllSessionsAndShowsTheLogonPanel(string strControl)
        {
            LogIn();
            // Answer replies "Yes" to the prompt raised by the click, and its result is compared
            // with the log-off message resource, so the prompt text is checked too.
            Assert.Equal(Resources.IDS_strLogOffMessage, Answer(() => Raise(Control<Control>(strControl), "OnClick"), "Yes"));

            Assert.Single(CallsOf("LogoffAllSessions"));
            Assert.Empty(Stored.Element("DesktopClientProvider").Element("ActiveConnections").Elements());
            Assert.True(Control<Panel>("LogonPannel").Visible);
            Assert.Equal("", Control<TextBox>("txtPassword").Text);
            Assert.Equal("", Control<Label>("lblLogonUser").Text);
            Assert.False(Control<Button>("btnLogOff").Enabled);
        }

        [Fact]
        public void LogOffAsksFirstAndKeepsASavedSingleSignOnPassword()
        {
            // The stored authentication string carries a password, which the logon panel should
            // keep, disabled, after log-off while saving is checked.
            State.Element("AuthenticationInfo").Value = "Mode=1;UserName=jsmith;DomainName=CORP;Password=secret;WebServer=http://localhost/launchpad;SettingsFile=";
            Start();
            Control<CheckBox>("chkSavePassword").Checked = true;

            // Answering "No" must not log off any session and must leave the logon panel hidden.
            Answer(() => Control<Button>("btnLogOff").PerformClick(), "No");
            Assert.Empty(CallsOf("LogoffAllSessions"));
            Assert.False(Control<Panel>("LogonPannel").Visible);

            Answer(() => Control<Button>("btnLogOff").PerformClick(), "Yes");
            Assert.True(Control<Panel>("LogonPannel").Visible);
            Assert.Equal("secret", Control<TextBox>("txtPassword").Text);
            Assert.False(Control<TextBox>("txtPassword").Enabled);
        }

        [Theory]
        [InlineData("btnSupport")]
        [InlineData("lblSupport")]
        public void SupportOpensTheLaunchpadsLink(string strControl)
        {
            // The link here is a program that writes down that it was opened.
            string strLink = Path.Combine(Folder, "support");
            string strOpened = Path.Combine(Folder, "opened");
            // The script only touches the marker file, and it needs a POSIX shell and chmod.
            File.WriteAllText(strLink, "#!/bin/sh\ntouch '" + strOpened + "'\n");
            Process.Start("chmod", "+x " + strLink).WaitForExit();
            State.Element("UserInfo").Element("SupportLink").Value = strLink;
            LogIn();

            Raise(Control<Control>(strControl), "OnClick");
            // Opening happens asynchronously, so poll up to 100 times at 100 ms, about ten
            // seconds, for the marker file.
            for (int i = 0; i < 100 && !File.Exists(strOpened); i++)
                Thread.Sleep(100);

            Assert.True(File.Exists(strOpened));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ClosingIsRefusedAfterLoginOnly(bool bLoggedIn)
        {
            if (bLoggedIn)
                LogIn();
            else
                Start();
            Form.Close();
            // DoEvents lets the close request be processed before visibility is checked.
            Application.DoEvents();

            Assert.Equal(bLoggedIn, Form.Visible);
        }
    }
}
