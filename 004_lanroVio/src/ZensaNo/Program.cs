using lanroVio;

namespace ZensaNo;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        // Standalone test entry; runs the export form as an ordinary user with a fixed connection
        // and login name.
        CommonInfo.Run(() => new F_EksportPPK(
            (short)TypesOfLogin.User,
            Path.GetDirectoryName(Application.ExecutablePath),
            "Data Source=203.0.113.10,1433;Initial Catalog=P88Firma;Integrated Security=False;" +
                "Persist Security Info=True;User ID=sa;Password=<PASSWORD>;Application Name=P88-ZALROLIO",
            "Tester"), false);
    }
}
