/*
 * Tests start-up and sign-in of the main window against the launchpad state that LaunchpadMgr
 * holds. The AuthenticationInfo text read at start sets the logon mode. Mode=1 with a password
 * signs in at once, Mode=1 without a password waits for one, and Mode=2 fills the panel from a
 * settings file. Sign-in goes through AuthenticateUser and tries the backups from
 * GetSecondaryWebServer in turn while a host gives no answer. It ends with InitLaunchpad and, when
 * it is asked for and allowed, SavePassword. Answer catches the message boxes so that their text,
 * or the lack of one, can be asserted.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using LandeRen.Properties;
using Xunit;

namespace LandeRen.Tests
{
    public class LoginTests : ClientTest
    {
        [Fact]
        public void StartShowsTheLogonPanelFilledFromTheAuthenticationInfo()
        {
            Start();

            // The texts are compared with the Resources strings, so these assertions follow any
            // change to them.
            Assert.Equal(Resources.IDS_Caption, Form.Text);
            Assert.Equal(Resources.IDS_btnLogin, Control<Button>("btnLogin").Text);
            Assert.Equal(Resources.IDS_TabPage_Options, Control<TabPage>("tabPageHyperPrintSettings").Text);
            Assert.True(Control<Panel>("LogonPannel").Visible);
            Assert.Equal("jsmith", Control<TextBox>("txtUserName").Text);
            Assert.Equal("CORP", Control<TextBox>("txtDomain").Text);
            Assert.True(Control<TextBox>("txtUserName").Enabled);
            Assert.True(Control<TextBox>("txtDomain").Enabled);
            // The user and domain are expected from the AuthenticationInfo, which the window asks
            // for exactly once at start.
            Assert.Single(CallsOf("GetAuthenticationInfo"));
        }

        [Theory]
        [InlineData("http://localhost/launchpad")]
        [InlineData("localhost")]
        public void SingleSignOnLocksTheIdentityAndSignsInByItself(string strWebServer)
        {
            // Both a full URL and a bare host must give the same title. Authenticate takes the
            // host from after "//", so a bare "localhost" would come out as "ocalhost"; the window
            // is expected to send a full address.
            State.Element("AuthenticationInfo").Value = "Mode=1;UserName=jsmith;DomainName=CORP;Password=secret;WebServer=" + strWebServer + ";SettingsFile=";
            Start();

            Assert.False(Control<TextBox>("txtUserName").Enabled);
            Assert.False(Control<TextBox>("txtDomain").Enabled);
            Assert.False(Control<Panel>("LogonPannel").Visible);
            Assert.Equal("Sales Team - http://localhost/launchpad", Form.Text);
        }

        [Fact]
        public void SingleSignOnWithoutAPasswordWaitsForIt()
        {
            State.Element("AuthenticationInfo").Value = "Mode=1;UserName=jsmith;DomainName=CORP;Password=;WebServer=http://localhost/launchpad;SettingsFile=";
            // Answer returning null means no message box opened. The password box stays usable and
            // no AuthenticateUser is sent.
            Assert.Null(Answer(() => Start()));

            Assert.True(Control<TextBox>("txtPassword").Enabled);
            Assert.True(Control<Panel>("LogonPannel").Visible);
            Assert.Empty(CallsOf("AuthenticateUser"));
        }

        [Theory]
        [InlineData(0, "http://appsrv/launchpad")]
        [InlineData(1, "https://relay/launchpad")]
        public void PrePopulateFillsTheLogonFromTheSettingsFile(int iWebOrRelay, string strAddress)
        {
            // The settings file gives one SERVER_1 for each kind. WebOrRelay 0 is expected to give
            // http with the web server and 1 https with the relay, each followed by /launchpad.
            string strSettings = Path.Combine(Folder, "LaunchpadSettings.xml");
            new XElement("LaunchpadSettings",
                new XElement("UserName", "mjones"),
                new XElement("DomainName", "SALES"),
                new XElement("WebOrRelay", iWebOrRelay),
                new XElement("WebServer", new XElement("SERVER_1", "appsrv")),
                new XElement("RelayServer", new XElement("SERVER_1", "relay"))).Save(strSettings);
            State.Element("AuthenticationInfo").Value = "Mode=2;UserName=;DomainName=;Password=;WebServer=;SettingsFile=" + strSettings;
            Start();

            Assert.Equal("mjones", Control<TextBox>("txtUserName").Text);
            Assert.Equal("SALES", Control<TextBox>("txtDomain").Text);
            Assert.Equal(strAddress, Control<TextBox>("txtWebServAdd").Text);
            Assert.Empty(CallsOf("AuthenticateUser"));
        }

        [Fact]
        public void LoginShowsTheTeamTheUserAndTheApplications()
        {
            LogIn();

            Assert.Equal("Sales Team - http://localhost/launchpad", Form.Text);
            Assert.False(Control<Panel>("LogonPannel").Visible);
            Assert.Equal(Resources.IDS_lblWelcome + ",", Control<Label>("lblWelCome").Text);
            Assert.Equal("jsmith", Control<Label>("lblLogonUser").Text);
            Assert.Equal("Sales Desktop", Control<Label>("lblClientText").Text);
            Assert.Equal("Copyright 2026 Sales Team", Control<Label>("lblCopyRights").Text);
            Assert.Equal(3, Control<ListView>("lstViewApplicationList").Items.Count);
            // The whole InitLaunchpad line is fixed, with the launchpad URL built from the web
            // server address and the password as the last pair.
            Assert.Equal(new[] { "InitLaunchpad|UserName=jsmith;WebServer=http://localhost/launchpad;Prop_Launchpad_Url=http://localhost/launchpad/NMNewAppProvider.asp;DomainName=CORP;TeamGUID=7d3f1c2a-5b6e-4f80-9a1b-2c3d4e5f6a7b;Password=secret" },
                         CallsOf("InitLaunchpad"));
        }

        [Fact]
        public void LoginKeepsTheTypedDomainWhenTheLaunchpadNamesNone()
        {
            // Authenticate copies the UserInfo children into its reply, so removing DomainName
            // leaves the domain typed in the panel in place.
            State.Element("UserInfo").Element("DomainName").Remove();
            LogIn();

            Assert.False(Control<Panel>("LogonPannel").Visible);
            Assert.Equal("CORP", Control<TextBox>("txtDomain").Text);
        }

        [Fact]
        public void AnEmptyAddressOrAWrongPasswordKeepsTheLogonPanel()
        {
            Start();
            // An empty address must give neither a message box nor any call.
            Assert.Null(Answer(() => Control<Button>("btnLogin").PerformClick()));
            Assert.Empty(CallsOf("AuthenticateUser"));

            Control<TextBox>("txtWebServAdd").Text = "localhost";
            Control<TextBox>("txtPassword").Text = "wrong";
            // A wrong password makes Authenticate answer status 1, which must show the
            // authentication-failed text and keep the panel.
            Assert.Equal(Resources.IDS_strAuthenticationFailedMessage, Answer(() => Control<Button>("btnLogin").PerformClick()));
            Assert.True(Control<Panel>("LogonPannel").Visible);
            Assert.Empty(CallsOf("InitLaunchpad"));
        }

        [Fact]
        public void LoginMovesOnToTheBackupThatAnswers()
        {
            // Authenticate gives status 2 for any host missing from the WebServer elements. With
            // only backup2 listed, the window must try localhost, backup1 and backup2 in order and
            // ask for the backups once.
            State.Element("WebServer").Value = "backup2";
            LogIn();

            Assert.Equal("Sales Team - http://backup2/launchpad", Form.Text);
            Assert.Equal(new[] { "GetSecondaryWebServer|PrimaryAddress=localhost;" }, CallsOf("GetSecondaryWebServer"));
            Assert.Equal(new[] { "localhost", "backup1", "backup2" },
                         CallsOf("AuthenticateUser").Select(c => c.Split('/')[2]));
        }

        [Fact]
        public void LoginFailsWhenNoBackupAnswers()
        {
            // With no WebServer element, every host gives status 2, so three attempts end in the
            // server-connect message with the panel still shown.
            State.Element("WebServer").Remove();
            Assert.Equal(Resources.IDS_strServerConnectFailedMessage, Answer(() => LogIn()));

            Assert.Equal(3, CallsOf("AuthenticateUser").Length);
            Assert.True(Control<Panel>("LogonPannel").Visible);
        }

        [Fact]
        public void SavePasswordIsSentWhenTheLaunchpadAllowsIt()
        {
            // The sample allows saving, so ticking the box must give one SavePassword call that
            // ends with the password.
            LogIn(bSavePassword: true);

            Assert.EndsWith(";Password=secret", CallsOf("SavePassword").Single());
        }

        [Fact]
        public void SavePasswordRefusedByTheLaunchpadIsShown()
        {
            // AllowSavePassword reaches the window in the AuthenticateUser reply. With 0 there,
            // the refusal message must show, no call is sent, and sign-in still completes.
            State.Element("UserInfo").Element("AllowSavePassword").Value = "0";

            Assert.Equal(Resources.IDS_strSavePasswordDisableMessage, Answer(() => LogIn(bSavePassword: true)));
            Assert.Empty(CallsOf("SavePassword"));
            Assert.False(Control<Panel>("LogonPannel").Visible);
        }

        [Fact]
        public void CancelExits()
        {
            Start();
            Control<Button>("btnCancel").PerformClick();

            // Cancel is expected to hide the window.
            Assert.False(Form.Visible);
        }
    }
}
