using gnCommonControls;
using Lic4Plugins;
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
    public void Licence_dialog_refuses_an_empty_and_a_wrong_number()
    {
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

            foreach (string entered in new[] { string.Empty, "00-11-22" })
            {
                number.Text = entered;
                dialog.Call("SaveIt");
                errors.Add(dialog.Get<ErrorProvider>("errorProv").GetError(number));
                Assert.Equal(DialogResult.None, dialog.DialogResult);
            }

            return DialogResult.Cancel;
        });

        Assert.Equal(["Błędny lub za krótki numer aktywacji", "Błędny lub za krótki numer aktywacji"], errors);
        Assert.False(window.Visible);
    }
}
