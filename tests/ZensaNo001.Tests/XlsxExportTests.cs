/*
 * Exercises the contributions export to an .xlsx workbook, the DEMO start and a database that
 * cannot be reached, each through a fresh F_EksportPPK window on a reset test database. The
 * constructor prepares what the Shown handler would, so tests can call private handlers such as
 * SaveItTabWplaty directly by name. Dialogs.Answer returns the texts of the dialogs raised during
 * the call, and Sheet reads the resulting workbook back with MiniExcel.
 */
using gnCommonControls;
using MiniExcelLibs;
using Xunit;

namespace ZensaNo.Tests;

public class XlsxExportTests
{
    /// <summary>
    /// Each test instance gets its own temporary folder, and the exe path given to the window lies
    /// inside it.
    /// </summary>
    private readonly string _dir = TestDb.TempDir();
    private readonly F_EksportPPK _window;

    public XlsxExportTests()
    {
        TestDb.Reset();
        _window = new F_EksportPPK(1, Path.Combine(_dir, "ZensaNo.exe"), TestDb.ConnectionString, "Tester");

        // What Shown sets: the file name, remembered in Tag.
        var fileName = _window.Get<gnTextBoxCtrl>("tbFileNameSkl");
        fileName.Text = Path.Combine(_dir, "PlikSkl.xlsx");
        fileName.Tag = fileName.Text;
        _window.Get<gnDateTimePicker>("dtpOkresDlaWypl").Value = new DateTime(2024, 3, 1);
    }

    [Fact]
    public void Contributions_workbook_splits_the_employers_part_into_basic_and_additional()
    {
        Assert.Equal(["Zakończono ekport"], Dialogs.Answer(() => _window.Call("SaveItTabWplaty")));

        var rows = Sheet();
        Assert.Equal(["Nazwisko", "Imie", "PESEL", "DataUrodzenia", "SklPodstZakl", "SklDodZakl", "IDPracownika"], rows[0].Values);
        // Rows are keyed by column A, the surname, so the checks below do not depend on the order
        // in which the export writes them.
        var byName = rows.Skip(1).ToDictionary(r => (string)r["A"]);
        // Ordinal order puts "Żak" last whatever the current culture, since Ż lies above every
        // ASCII letter.
        Assert.Equal(["Kowalski", "Nowak", "Żak"], byName.Keys.OrderBy(k => k, StringComparer.Ordinal));
        // Jan's own employer rate 2 is above the unit's 1.5: 30 splits into 22.50 and 7.50.
        Assert.Equal([22.5m, 7.5m], [Convert.ToDecimal(byName["Kowalski"]["E"]), Convert.ToDecimal(byName["Kowalski"]["F"])]);
        // Nowak's employer rate is the unit's own, so the whole 15 stays in the basic part and the
        // additional part is 0.
        Assert.Equal([15m, 0m], [Convert.ToDecimal(byName["Nowak"]["E"]), Convert.ToDecimal(byName["Nowak"]["F"])]);
        Assert.Equal(["80010112345", "E1"], [byName["Kowalski"]["C"], byName["Kowalski"]["G"]]);
        Assert.Equal(new DateTime(1980, 1, 1), Convert.ToDateTime(byName["Kowalski"]["D"]));
    }

    [Fact]
    public void Without_a_dbSID_the_window_goes_to_DEMO_mode_and_exports_two_rows()
    {
        // The responder answers Yes to the message box that offers DEMO mode and returns None for
        // any other form.
        var texts = Dialogs.Answer(() => _window.Call("F_EksportPPK_Shown", _window, EventArgs.Empty),
            form => form.GetType().Name == "MessageBoxForm" ? DialogResult.Yes : DialogResult.None);

        Assert.Equal(["Baza danych nie ma identyfikatora instalacji, praca w trybie DEMO",
            "Brak lub nieprawidłowa licencja, czy uruchomić w trybie DEMO?"], texts);
        Assert.EndsWith(" - TRYB DEMO Z OGRANICZENIAMI", _window.Text);

        // The period is set again after Shown so that the export covers March 2024, as in the
        // other tests.
        _window.Get<gnDateTimePicker>("dtpOkresDlaWypl").Value = new DateTime(2024, 3, 1);
        Dialogs.Answer(() => _window.Call("SaveItTabWplaty"));
        // Three rows are the header plus the two data rows that DEMO mode lets through.
        Assert.Equal(3, Sheet().Count);
    }

    [Fact]
    public void A_database_out_of_reach_is_told_as_an_SQL_error_and_the_window_closes()
    {
        var window = new F_EksportPPK(1, Path.Combine(_dir, "ZensaNo.exe"),
            "Data Source=127.0.0.1,1;Initial Catalog=p88;User ID=p88;Password=p88", "Tester");

        // Cancel answers the licence dialog should it open, and the only text expected is the SQL
        // error.
        var texts = Dialogs.Answer(() => window.ShowDialog(),
            form => form is Lic4Plugins.F_Lic4PluginsAdd ? DialogResult.Cancel : DialogResult.None);

        Assert.StartsWith("Wystąpił błąd podczas pracy z bazą danych:", Assert.Single(texts));
        Assert.False(window.Visible);
    }

    /// <summary>
    /// Without a header row, MiniExcel.Query keys each cell by its column letter. Row 0 therefore
    /// holds the headers, and later rows are read through "A", "C", "E" and so on.
    /// </summary>
    private List<IDictionary<string, object>> Sheet() =>
        MiniExcel.Query(_window.Get<gnTextBoxCtrl>("tbFileNameSkl").Text).Cast<IDictionary<string, object>>().ToList();
}
