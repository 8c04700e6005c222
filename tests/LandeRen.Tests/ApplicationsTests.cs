/*
 * Tests the applications list of the main window: the four views chosen in the list-type combo
 * box, icons and pictures read from the application data folder, refresh, and launch by
 * double-click. Each test may first write pictures or change the launchpad state, then LogIn
 * starts the window and signs in against LaunchpadMgr. The assertions read private controls by
 * field name and read the "Command|Params" lines that LaunchpadMgr appends to its log.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace LandeRen.Tests
{
    public class ApplicationsTests : ClientTest
    {
        private ListView List
        {
            get { return Control<ListView>("lstViewApplicationList"); }
        }

        [Fact]
        public void ApplicationsShowInEveryViewWithTheirIcons()
        {
            // The red PNG is written under the Notepad icon's name before sign-in. The list is
            // then expected to show red only in its second large image and not in its first, so an
            // icon must come from its own file.
            Picture(AppData + @"\PCM Icons\7\Notepad.32.c.ico", Color.Red);
            LogIn();

            Assert.Equal(View.LargeIcon, List.View);
            // The expected item keys are application names with a '#' suffix, in the order the
            // launchpad lists them.
            Assert.Equal(new[] { "Calculator#1", "Notepad#1", "SalesReports#2" }, List.Items.Cast<ListViewItem>().Select(i => i.Name));
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)List.LargeImageList.Images[1]).GetPixel(36, 36).ToArgb());
            Assert.NotEqual(Color.Red.ToArgb(), ((Bitmap)List.LargeImageList.Images[0]).GetPixel(36, 36).ToArgb());

            ComboBox listType = Control<ComboBox>("comboBoxListType");
            // Index 0 is the LargeIcon view seen after sign-in; indexes 1 to 3 switch to
            // SmallIcon, List and Details in turn.
            listType.SelectedIndex = 1;
            Assert.Equal(View.SmallIcon, List.View);
            listType.SelectedIndex = 2;
            Assert.Equal(View.List, List.View);
            listType.SelectedIndex = 3;
            Assert.Equal(View.Details, List.View);
            // Details view shows the display name as the item text and the description as the
            // first subitem.
            Assert.Equal("Quarterly Sales Reports", List.Items[2].Text);
            Assert.Equal("Reports of the sales team", List.Items[2].SubItems[1].Text);
        }

        [Fact]
        public void RefreshReadsTheListAgainInTheChosenView()
        {
            LogIn();
            Control<ComboBox>("comboBoxListType").SelectedIndex = 2;
            // Change rewrites the saved state after sign-in, so the new Paint entry can reach the
            // window only through the refresh below.
            Change(state => state.Descendants("AppList").Single().Add(
                new XElement("App", new XElement("DisplayName", "Paint"), new XElement("ApplicationName", "Paint"),
                             new XElement("Description", "Drawing"), new XElement("AppType", "1"))));

            Control<Button>("btnApplicationRefresh").PerformClick();

            // The List view chosen before the refresh must survive it, and Paint comes fourth,
            // after the three entries from sign-in.
            Assert.Equal(View.List, List.View);
            Assert.Equal("Paint", List.Items[3].Text);
            // Sign-in sends one InitLaunchpad and the refresh sends the second, which still ends
            // with the password typed at sign-in.
            Assert.Equal(2, CallsOf("InitLaunchpad").Length);
            Assert.EndsWith(";Password=secret", CallsOf("InitLaunchpad").Last());
        }

        [Fact]
        public void DoubleClickLaunchesTheApplication()
        {
            LogIn();
            List.Items[2].Selected = true;
            // With the third item selected, a double-click must send exactly one ExternalLaunch
            // for SalesReports.
            Raise(List, "OnDoubleClick");

            Assert.EndsWith(";ApplicationName=SalesReports;ConnectionSettingID=-1;AsyncInvoke=1;SessionType=1;AppType=2",
                            CallsOf("ExternalLaunch").Single());
        }

        [Fact]
        public void TheLaunchpadsLogoAndFooterAreMovedInPlaceAndShown()
        {
            // The logo and footer are written directly into PCM Icons. After sign-in, the logo
            // must have moved into the 7 subfolder, which is the folder of the icon in the first
            // test, and the footer must be there too.
            Picture(AppData + @"\PCM Icons\logo.png", Color.Red);
            Picture(AppData + @"\PCM Icons\Footer.png", Color.Blue);
            LogIn();

            Assert.False(File.Exists(AppData + @"\PCM Icons\logo.png"));
            Assert.True(File.Exists(AppData + @"\PCM Icons\7\logo.png"));
            Assert.True(File.Exists(AppData + @"\PCM Icons\7\Footer.png"));
            // The logo is shown as the image of imgLogo and the footer as the background image of
            // imgFooter.
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)Control<PictureBox>("imgLogo").Image).GetPixel(1, 1).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)Control<PictureBox>("imgFooter").BackgroundImage).GetPixel(1, 1).ToArgb());
        }

        [Fact]
        public void UnreadablePicturesFallBackToTheBuiltInOnes()
        {
            // Text files under picture names make every load fail. Sign-in must still finish with
            // three items, and the built-in resource pictures, compared by size, must take the
            // place of the unreadable ones.
            foreach (string strPicture in new[] { @"\PCM Icons\logo.png", @"\PCM Icons\Footer.png", @"\PCM Icons\7\Notepad.32.c.ico" })
                File.WriteAllText(AppData + strPicture, "not a picture");
            LogIn();

            Assert.False(Control<Panel>("LogonPannel").Visible);
            Assert.Equal(3, List.Items.Count);
            Assert.Equal(Properties.Resources.footer.Size, Control<PictureBox>("imgFooter").BackgroundImage.Size);
            Assert.Equal(Properties.Resources.logo.Size, Control<PictureBox>("imgLogo").Image.Size);
        }
    }
}
