/*
 * Starts the window through ShowDialog and checks how it ends in three cases. The first has no
 * installation identifier, the second a server out of reach, and the third has an identifier, so
 * the licence dialog opens and rejects bad activation numbers. The constructor resets the database
 * before each test, and every test answers the licence dialog with Cancel, after which the window
 * is expected to be closed.
 */
using gnCommonControls;
using lanroVio;
using Lic4Plugins;
using Microsoft.Data.SqlClient;
using Xunit;

namespace ZensaNo.Tests;

public class StartTests
{
    public StartTests() => TestDb.Reset();

    [Fact]
    public void Without_a_dbSID_the_window_says_so_and_closes()
    {
        var window = new F_EksportPPK(1, Path.Combine(TestDb.TempDir(), "ZensaNo.exe"), TestDb.ConnectionString, "Tester");

        var texts = Dialogs.Answer(() => window.ShowDialog(),
            form => form is F_Lic4PluginsAdd ? DialogResult.Cancel : DialogResult.None);

        Assert.Equal(["Baza danych nie ma identyfikatora instalacji, nie jest możliwa praca"], texts);
        Assert.False(window.Visible);
    }

    [Fact]
    public void A_database_out_of_reach_is_told_as_an_SQL_error()
    {
        // CommonInfo.Conn is shared static state, and a new, unopened connection is put there
        // before this window tries the unreachable server.
        CommonInfo.Conn = new SqlConnection();
        var window = new F_EksportPPK(1, Path.Combine(TestDb.TempDir(), "ZensaNo.exe"),
            "Data Source=127.0.0.1,1;Initial Catalog=p88;User ID=p88;Password=p88", "Tester");

        var texts = Dialogs.Answer(() => window.ShowDialog(),
            form => form is F_Lic4PluginsAdd ? DialogResult.Cancel : DialogResult.None);

        // Nothing after the failed connection runs, so no other message follows.
        Assert.StartsWith("Wystąpił błąd podczas pracy z bazą danych:", Assert.Single(texts));
        Assert.False(window.Visible);
    }

    [Fact]
    public void Licence_dialog_refuses_an_empty_and_a_wrong_number()
    {
        // A dbSID row lets the start go past the missing-identifier message on to the licence
        // dialog.
        TestDb.Execute("INSERT INTO sys_extended_properties VALUES ('dbSID', @sid)", ("sid", Guid.NewGuid().ToString()));
        var window = new F_EksportPPK(1, Path.Combine(TestDb.TempDir(), "ZensaNo.exe"), TestDb.ConnectionString, "Tester");
        var errors = new List<string>();

        Dialogs.Answer(() => window.ShowDialog(), form =>
        {
            if (form is not F_Lic4PluginsAdd dialog)
            {
                return DialogResult.None;
            }

            var number = dialog.Get<gnTextBoxCtrl>("tbActivationNumber");

            // Each entry is saved in turn; it must leave an error on the field while DialogResult
            // stays None, which keeps the dialog open.
            foreach (string entered in new[] { string.Empty, "00-11-22" })
            {
                number.Text = entered;
                dialog.Call("SaveIt");
                errors.Add(dialog.Get<ErrorProvider>("errorProv").GetError(number));
                Assert.Equal(DialogResult.None, dialog.DialogResult);
            }

            // Cancel then closes the dialog, and the window is expected to close with it.
            return DialogResult.Cancel;
        });

        Assert.Equal(["Błędny lub za krótki numer aktywacji", "Błędny lub za krótki numer aktywacji"], errors);
        Assert.False(window.Visible);
    }
}
