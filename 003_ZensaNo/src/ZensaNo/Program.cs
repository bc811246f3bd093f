using System;
using System.Windows.Forms;
using lanroVio;

namespace ZensaNo
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            // Standalone test run: opens the export window for unit 1 against the database of the
            // first argument, else a fixed development database.
            CommonInfo.Run(() => new F_EksportPPK(JK: 1,
                                                  pathToAssembly: Application.ExecutablePath,
                                                  connString: args.Length > 0 ? args[0] : "Data Source=192.168.1.10,1433;Initial Catalog=dev;Integrated Security=False;Persist Security Info=True;User ID=sa;Password=<password>;Application Name=RENRONEX-ZalroLio",
                                                  loginName: "Ja"), false);
        }
    }
}
