/*
 * Tests the two settings tabs, which need no sign-in. Tab 2 holds the launch settings grids, saved
 * through UpdateUserSettings. Tab 3 holds the HyperPrint and client settings, saved through
 * UpdateHyperPrintAndUserSettings with UpdateType 1 or 2. Each edit follows one cycle: the
 * controls start disabled, Update enables them, Save sends the whole set, and the controls go back
 * to read-only with Update shown again. LaunchpadMgr saves the state on each of these commands, so
 * Stored shows the result right after the click.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using LandeRen.OtherSettingsXMLEntities;
using Xunit;

namespace LandeRen.Tests
{
    public class SettingsTests : ClientTest
    {
        /// <summary>Starts the window and opens a tab, which needs no sign-in for the settings.</summary>
        private void OpenTab(int iTab)
        {
            Start();
            Control<TabControl>("tabsControl").SelectedIndex = iTab;
        }

        [Fact]
        public void LaunchSettingsAreEditedAndSaved()
        {
            OpenTab(2);
            DataGridView display = Control<DataGridView>("grdViewConnectionSettings");
            DataGridView logon = Control<DataGridView>("grdViewLogonSettings");
            // Six display rows and three redirection rows; the value cells hold bools rather than
            // the 0/1 text of the state.
            Assert.Equal(6, display.Rows.Count);
            Assert.Equal(3, Control<DataGridView>("grdViewResRedirection").Rows.Count);
            Assert.Equal(true, display.Rows[0].Cells[1].Value);
            Assert.False(display.Enabled);

            Control<Button>("btnUpdate").PerformClick();
            Assert.True(display.Enabled && logon.Enabled && Control<DataGridView>("grdViewResRedirection").Enabled);
            display.Rows[0].Cells[1].Value = false;
            logon.Rows[2].Cells[1].Value = true;
            Control<Button>("btnSave").PerformClick();

            // All thirteen choices are sent as Key=Value pairs in a fixed order, 1 for ticked and
            // 0 for not. ParseParams splits them back, and each UserChoices element is set from
            // them, so ForceSPR is stored as 1.
            Assert.Equal(new[] { "UpdateUserSettings|WTSLaunchFullScreen=0;DisplayConnectionBar=1;MultipleMonOnR2=0;EnableSound=1;EnableSmoothScroll=0;EnableFontSmoothing=1;EnableRedirectSmartCard=0;EnableClientFileSystemSharing=1;AllowClientPrinterSharing=1;ConnectToInternalIP=0;UseSingleSignOn=0;ForceSPR=1;ForceDMZSPR=0" },
                         CallsOf("UpdateUserSettings"));
            Assert.Equal("1", Stored.Element("UserChoices").Element("ForceSPR").Value);
            Assert.Equal(false, display.Rows[0].Cells[1].Value);
            Assert.Equal(true, logon.Rows[2].Cells[1].Value);
            Assert.False(display.Enabled);
            Assert.True(Control<Button>("btnUpdate").Visible);
        }

        [Fact]
        public void BothSinglePortRelaysAreRefused()
        {
            OpenTab(2);
            Control<Button>("btnUpdate").PerformClick();
            DataGridView logon = Control<DataGridView>("grdViewLogonSettings");
            // Ticking logon rows 2 and 3 together must show the warning, keep Save visible and
            // send nothing.
            logon.Rows[2].Cells[1].Value = true;
            logon.Rows[3].Cells[1].Value = true;
            Control<Button>("btnSave").PerformClick();

            Assert.True(Control<Label>("lblSPRWarning").Visible);
            Assert.True(Control<Button>("btnSave").Visible);
            Assert.Empty(CallsOf("UpdateUserSettings"));
        }

        [Fact]
        public void HyperPrintSettingsAreEditedAndSaved()
        {
            OpenTab(3);
            ComboBox readers = Control<ComboBox>("comboDefaultPDFReader");
            // Two readers are expected in the combo box; each item is a PDFReader, compared by
            // Name.
            Assert.Equal(2, readers.Items.Count);
            Assert.Equal("SumatraPDF.exe", ((PDFReader)readers.SelectedItem).Name);
            Assert.Equal(@"C:\Users\jsmith\Documents\Prints", Control<TextBox>("txtFolderPath").Text);
            Assert.True(Control<CheckBox>("chkPrintOptions").Checked);
            Assert.False(readers.Enabled);

            Control<Button>("btnUpdateHyperprintSettings").PerformClick();
            Assert.True(readers.Enabled && Control<Button>("btnBrowse").Enabled);
            // SelectedPath is set on the dialog field before Browse, and Answer presses OK on the
            // folder dialog, so that path lands in the text box.
            Control<FolderBrowserDialog>("pdffolderBrowserDialog").SelectedPath = Folder;
            Answer(() => Control<Button>("btnBrowse").PerformClick());
            Assert.Equal(Folder, Control<TextBox>("txtFolderPath").Text);
            Control<CheckBox>("chkPrintOptions").Checked = true;
            Control<RadioButton>("radioPrintDirectlyToDefault").Checked = true;
            readers.SelectedIndex = 0;
            Control<Button>("btnSaveHyperprintSettings").PerformClick();

            // With UpdateType 1, LaunchpadMgr replaces only PrintOption and SaveFileLocally. The
            // expected text sends the chosen reader's executable path in PDFReader and its name
            // without .exe in LastSelectedPDFReader.
            Assert.Equal(new[] { "UpdateHyperPrintAndUserSettings|<nm-components><Components><UpdateType>1</UpdateType><HyperPrintSettings><PrintOption>" +
                                 "<SetPrintOption>1</SetPrintOption><ShowPrinterSelectionBox>0</ShowPrinterSelectionBox><PrintDirectlyToDefaultPrinter>1</PrintDirectlyToDefaultPrinter>" +
                                 "<LastSelectedPDFReader>AcroRd32</LastSelectedPDFReader></PrintOption><SaveFileLocally><AllowSaveFileLocally>1</AllowSaveFileLocally>" +
                                 "<PDFFolderPath>" + Folder + "</PDFFolderPath></SaveFileLocally><PDFReader>C:\\Program Files\\Adobe\\Reader\\AcroRd32.exe</PDFReader>" +
                                 "</HyperPrintSettings></Components></nm-components>" },
                         CallsOf("UpdateHyperPrintAndUserSettings"));
            Assert.Equal("AcroRd32.exe", ((PDFReader)readers.SelectedItem).Name);
            Assert.True(Control<CheckBox>("chkPrintOptions").Checked);
            Assert.True(Control<RadioButton>("radioPrintDirectlyToDefault").Checked);
            Assert.False(readers.Enabled);
            Assert.True(Control<Button>("btnUpdateHyperprintSettings").Visible);
        }

        [Fact]
        public void TheReaderIsFoundAgainInAChangedList()
        {
            // The list gets a copy of its first entry at the front and a Foxit reader at the end.
            // The combo box is then expected to hold three readers, with SumatraPDF.exe still
            // chosen.
            XElement list = State.Element("HyperPrintSettings").Element("PDFReaders");
            list.AddFirst(new XElement(list.Elements().First()));
            list.Add(new XElement("PDFReader", new XElement("Name", "Foxit.exe"), new XElement("ExecutablePath", @"C:\Foxit.exe")));
            OpenTab(3);
            ComboBox readers = Control<ComboBox>("comboDefaultPDFReader");
            Assert.Equal(3, readers.Items.Count);
            Assert.Equal("SumatraPDF.exe", ((PDFReader)readers.SelectedItem).Name);

            Control<Button>("btnUpdateHyperprintSettings").PerformClick();
            Control<Button>("btnSaveHyperprintSettings").PerformClick();
            // After a save, every PDFReader past the second is removed. Switching to tab 2 and
            // back makes tab 3 show the shortened list, in which AcroRd32.exe is expected to be
            // chosen.
            Change(state => state.Descendants("PDFReader").Skip(2).Remove());
            Control<TabControl>("tabsControl").SelectedIndex = 2;
            Control<TabControl>("tabsControl").SelectedIndex = 3;

            Assert.Equal("AcroRd32.exe", ((PDFReader)readers.SelectedItem).Name);
        }

        [Fact]
        public void SaveLocallyStaysOffWhenTheLaunchpadForbidsIt()
        {
            // With AllowSaveFileLocally at 0, the save-locally box, folder path and Browse stay
            // disabled in edit mode, while the reader choice is enabled.
            State.Element("HyperPrintSettings").Element("SaveFileLocally").Element("AllowSaveFileLocally").Value = "0";
            OpenTab(3);
            Control<Button>("btnUpdateHyperprintSettings").PerformClick();

            Assert.True(Control<ComboBox>("comboDefaultPDFReader").Enabled);
            Assert.False(Control<CheckBox>("chkSaveFileLocally").Enabled);
            Assert.False(Control<TextBox>("txtFolderPath").Enabled);
            Assert.False(Control<Button>("btnBrowse").Enabled);
        }

        [Fact]
        public void ClientSettingsAreEditedAndSaved()
        {
            OpenTab(3);
            DataGridView settings = Control<DataGridView>("grdClientSettings");
            // Five client settings shown as bools, with the second one off before the edit.
            Assert.Equal(5, settings.Rows.Count);
            Assert.Equal(false, settings.Rows[1].Cells[1].Value);
            Assert.False(settings.Enabled);

            Control<Button>("btnUpdateClientSettings").PerformClick();
            Assert.True(settings.Enabled);
            settings.Rows[1].Cells[1].Value = true;
            Control<Button>("btnSaveClientSettings").PerformClick();

            // UpdateType 2 makes LaunchpadMgr replace the whole ClientSettings element with the
            // one sent, so DoNotDeleteShortcutsOnExit reads 1 in the stored state.
            Assert.Equal(new[] { "UpdateHyperPrintAndUserSettings|<nm-components><Components><UpdateType>2</UpdateType><ClientSettings>" +
                                 "<CreateLaunchpadShortcut>1</CreateLaunchpadShortcut><DoNotDeleteShortcutsOnExit>1</DoNotDeleteShortcutsOnExit>" +
                                 "<OpenDesktopClientOnStartUp>1</OpenDesktopClientOnStartUp><AutoFillFromConfigFile>0</AutoFillFromConfigFile>" +
                                 "<AutoRefreshClient>1</AutoRefreshClient></ClientSettings></Components></nm-components>" },
                         CallsOf("UpdateHyperPrintAndUserSettings"));
            Assert.Equal("1", Stored.Element("ClientSettings").Element("DoNotDeleteShortcutsOnExit").Value);
            Assert.Equal(true, settings.Rows[1].Cells[1].Value);
            Assert.False(settings.Enabled);
        }
    }
}
