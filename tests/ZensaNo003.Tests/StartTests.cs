using Lic4Plugins;
using Xunit;

namespace ZensaNo.Tests;

public class StartTests
{
    [Fact]
    public void Without_a_dbSID_the_window_says_so_and_closes()
    {
        TestDb.Reset();
        var window = new F_EksportPPK(1, Path.Combine(TestDb.TempDir(), "ZensaNo.exe"), TestDb.ConnectionString, "Tester");

        var texts = Dialogs.Answer(() => window.ShowDialog(),
            form => form is F_Lic4PluginsAdd ? DialogResult.Cancel : DialogResult.None);

        Assert.Equal(["Baza danych nie ma identyfikatora instalacji, nie jest możliwa praca"], texts);
        Assert.False(window.Visible);
    }
}
