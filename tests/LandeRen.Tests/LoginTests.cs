using System.Windows.Forms;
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

            Assert.Equal(Resources.IDS_Caption, Form.Text);
            Assert.Equal(Resources.IDS_btnLogin, Control<Button>("btnLogin").Text);
            Assert.Equal(Resources.IDS_TabPage_Options, Control<TabPage>("tabPageHyperPrintSettings").Text);
            Assert.True(Control<Panel>("LogonPannel").Visible);
            Assert.Equal("jsmith", Control<TextBox>("txtUserName").Text);
            Assert.Equal("CORP", Control<TextBox>("txtDomain").Text);
            Assert.True(Control<TextBox>("txtUserName").Enabled);
            Assert.True(Control<TextBox>("txtDomain").Enabled);
            Assert.Single(CallsOf("GetAuthenticationInfo"));
        }
    }
}
