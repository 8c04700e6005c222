using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

// Windows Forms under mono is not thread-safe: one window at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LandeRen.Tests
{
    /// <summary>
    /// Each test gets its own launchpad state, written from the stand-in's sample into a folder of
    /// its own, which is also the user's application data folder, and starts the window as
    /// Program does.
    /// </summary>
    public abstract class ClientTest : IDisposable
    {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "landeren-" + Guid.NewGuid().ToString("N"));
        protected readonly string StatePath;
        protected readonly XElement State;
        protected LandeRenForm Form;
        private readonly Timer _watchdog = new Timer { Interval = 3000 };
        private Form[] _dialogs = new Form[0];

        protected ClientTest()
        {
            // A dialog that no test answers is closed on the second look, so the test fails
            // instead of waiting for ever.
            _watchdog.Tick += (sender, e) =>
            {
                Form[] dialogs = Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible).ToArray();
                foreach (Form dialog in dialogs.Intersect(_dialogs))
                    dialog.Close();
                _dialogs = dialogs;
            };
            _watchdog.Start();
            Directory.CreateDirectory(Folder);
            StatePath = Path.Combine(Folder, "Launchpad.xml");
            State = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Launchpad.xml"));
            Environment.SetEnvironmentVariable("LAUNCHPAD_STATE", StatePath);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
        }

        /// <summary>The application data folder as the client names it.</summary>
        protected static string AppData
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); }
        }

        /// <summary>The launchpad state as the stand-in holds it now.</summary>
        protected XElement Stored
        {
            get { return XElement.Load(StatePath); }
        }

        /// <summary>Every call that reached the launchpad, as "Command|Params".</summary>
        protected string[] Calls
        {
            get
            {
                string strLog = Path.Combine(Folder, "Launchpad.log");
                return File.Exists(strLog) ? File.ReadAllLines(strLog) : new string[0];
            }
        }

        protected string[] CallsOf(string strCommand)
        {
            return Calls.Where(c => c.StartsWith(strCommand + "|")).ToArray();
        }

        protected void Start()
        {
            State.Save(StatePath);
            Program.objLandeRenForm = Form = new LandeRenForm();
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>Types the address and password into the logon panel and presses Login.</summary>
        protected void LogIn(string strPassword = "secret", bool bSavePassword = false)
        {
            Start();
            Control<TextBox>("txtWebServAdd").Text = "localhost";
            Control<TextBox>("txtPassword").Text = strPassword;
            Control<CheckBox>("chkSavePassword").Checked = bSavePassword;
            Control<Button>("btnLogin").PerformClick();
        }

        /// <summary>Changes the launchpad state between two steps of the user.</summary>
        protected void Change(Action<XElement> change)
        {
            XElement state = Stored;
            change(state);
            state.Save(StatePath);
        }

        protected T Control<T>(string strName)
        {
            return (T)Field(Form, strName);
        }

        protected static object Field(object target, string strName)
        {
            return target.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>Raises a control event that has no PerformClick, such as OnClick or OnDoubleClick.</summary>
        protected static void Raise(Control control, string strMethod)
        {
            typeof(Control).GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action, and presses the button named in the first dialog it opens; returns the
        /// text of that message box, or null when none opened.
        /// </summary>
        protected string Answer(Action action, string strButton = "OK")
        {
            string strText = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                strText = text == null ? dialog.Text : (string)text.GetValue(dialog);
                Buttons(dialog).First(b => b.Text.Replace("&", "") == strButton).PerformClick();
            };
            timer.Start();
            action();
            timer.Stop();
            timer.Dispose();
            return strText;
        }

        private static System.Collections.Generic.IEnumerable<Button> Buttons(Control parent)
        {
            return parent.Controls.OfType<Button>().Concat(parent.Controls.Cast<Control>().SelectMany(Buttons));
        }

        /// <summary>Writes a one-colour picture where the client looks for one.</summary>
        protected static void Picture(string strPath, Color color)
        {
            using (Bitmap bitmap = new Bitmap(32, 32))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    g.Clear(color);
                bitmap.Save(strPath, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        public void Dispose()
        {
            _watchdog.Dispose();
            if (Form != null)
                Form.Dispose();
            Program.objLandeRenForm = null;
            Application.DoEvents();
            Directory.Delete(Folder, true);
        }
    }
}
