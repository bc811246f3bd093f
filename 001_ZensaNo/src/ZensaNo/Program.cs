using lanroVio;

namespace ZensaNo;

internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        // Standalone start for unit 1; the connection string is the first argument, else the local
        // database.
        CommonInfo.Run(() => new F_EksportPPK(
            1,
            Application.ExecutablePath,
            args.Length > 0 ? args[0] : "Data Source=127.0.0.1,5432;Initial Catalog=p88;User ID=p88;Password=p88",
            "Tester"), false);
    }
}
