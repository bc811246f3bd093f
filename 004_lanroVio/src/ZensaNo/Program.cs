using lanroVio;

namespace ZensaNo;

internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        // Standalone test entry; runs the export form for unit 1 with the connection
        // string of the first argument, else a fixed one, and a fixed login name.
        CommonInfo.Run(() => new F_EksportPPK(
            1,
            Application.ExecutablePath,
            args.Length > 0 ? args[0] : "Data Source=203.0.113.10,1433;Initial Catalog=P88Firma;Integrated Security=False;" +
                "Persist Security Info=True;User ID=sa;Password=<PASSWORD>;Application Name=P88-ZALROLIO",
            "Tester"), false);
    }
}
