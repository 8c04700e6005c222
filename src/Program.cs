using System;
using System.Windows.Forms;

namespace LandeRen
{
    static class Program
    {
		/// <summary>
		/// Set before the form runs; the login class reaches the main form through it.
		/// </summary>
		public static LandeRenForm objLandeRenForm;

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            objLandeRenForm = new LandeRenForm();
            Application.Run(objLandeRenForm);
        }
    }
}
