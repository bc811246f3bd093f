/*
 * Starts a window through ShowDialog in two failing cases, a database with no installation
 * identifier and a server that cannot be reached. Each test checks the single message shown and
 * that the window ends up closed.
 */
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

        // Cancel answers the licence dialog should it open, and any other form gets None.
        var texts = Dialogs.Answer(() => window.ShowDialog(),
            form => form is F_Lic4PluginsAdd ? DialogResult.Cancel : DialogResult.None);

        Assert.Equal(["Baza danych nie ma identyfikatora instalacji, nie jest możliwa praca"], texts);
        Assert.False(window.Visible);
    }

    [Fact]
    public void A_database_out_of_reach_is_told_as_an_SQL_error_and_nothing_follows()
    {
        var window = new F_EksportPPK(1, Path.Combine(TestDb.TempDir(), "ZensaNo.exe"),
            "Data Source=127.0.0.1,1;Initial Catalog=p88;User ID=p88;Password=p88", "Tester");

        var texts = Dialogs.Answer(() => window.ShowDialog(),
            form => form is F_Lic4PluginsAdd ? DialogResult.Cancel : DialogResult.None);

        Assert.StartsWith("Wystąpił błąd podczas pracy z bazą danych:", Assert.Single(texts));
        Assert.False(window.Visible);
    }
}
