/*
 * Checks the semicolon-separated CSV exports: the registration file, the contributions file with
 * its split into basic and additional parts, and the leavers file, plus the INI settings that the
 * options leave behind. The constructor resets the database, sets the Polish culture and lets
 * Exports.Prepare point the window at .csv files in a temporary folder. Each test calls a private
 * SaveIt handler and reads the output back through Csv.
 */
using System.Globalization;
using System.Text;
using gnCommonControls;
using Xunit;

namespace ZensaNo.Tests;

public class CsvExportTests
{
    private readonly string _dir = TestDb.TempDir();
    private readonly F_EksportPPK _window;

    public CsvExportTests()
    {
        TestDb.Reset();
        // pl-PL uses a comma as the decimal separator, which is why the amounts below read "22,50"
        // and not "22.50".
        Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
        _window = new F_EksportPPK(1, Path.Combine(_dir, "ZensaNo.exe"), TestDb.ConnectionString, "Tester");

        Exports.Prepare(_window, _dir, ".csv");
    }

    /// <summary>
    /// The settings file sits beside the exe path given to the window.
    /// </summary>
    private string Ini => Path.Combine(_dir, "ZensaNo.ini");

    [Fact]
    public void Registration_file_holds_the_units_enrolments_of_the_dates()
    {
        // A culture of another calendar changes none of the dates, in the query or in the file.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH");
        Assert.Equal(["Zakończono ekport"], Dialogs.Answer(() => _window.Call("SaveItTab1")));

        var rows = Csv("tbFileNameRej");
        // LP numbers the rows from 1 in export order.
        Assert.Equal(["1", "2", "3"], rows.Select(r => r["LP"]));
        Assert.Equal(["Kowalski", "Nowak", "Żak"], rows.Select(r => r["Nazwisko"]));
        Assert.Equal(["D", "P", "O"], rows.Select(r => r["TypDokumentu"]));
        Assert.Equal(["ABC123456", "PA99", "5213000000"], rows.Select(r => r["Dokument"]));
        // The birth date keeps the yyyy-MM-dd form even under the Buddhist-era calendar of th-TH.
        Assert.Equal(["1980-01-01", "600100200", "Polna"], [rows[0]["DataUrodzenia"], rows[0]["Telefon"], rows[0]["AdrZamUlica"]]);
        // Jan's correspondence street is empty, so its town stands in; Anna has no correspondence
        // address, so her residence one stands in.
        Assert.Equal(["Kraków", "Leśna", ""], rows.Select(r => r["AdrKorUlica"]));
        Assert.Equal(["jan@dom.pl", "anna@dom.pl", ""], rows.Select(r => r["Email"]));
    }

    [Fact]
    public void Email_option_takes_the_correspondence_address_and_is_kept_in_the_settings()
    {
        // Ticking the option switches e-mail and phone to the correspondence data, which only
        // Kowalski has here.
        _window.Get<CheckBox>("chbEMAIL").Checked = true;
        Dialogs.Answer(() => _window.Call("SaveItTab1"));

        var rows = Csv("tbFileNameRej");
        Assert.Equal(["jan@biuro.pl", "", ""], rows.Select(r => r["Email"]));
        Assert.Equal(["700300400", "", ""], rows.Select(r => r["Telefon"]));
        Assert.Equal("T", lanroVio.INIFile.ReadValue("Konfiguracja", "EMAILAdrKoresp", Ini));
    }

    [Fact]
    public void Contributions_file_splits_basic_and_additional_parts_at_1_5_and_2()
    {
        Assert.Equal(["Zakończono ekport"], Dialogs.Answer(() => _window.Call("SaveItTabWplaty")));

        var rows = Csv("tbFileNameSkl").ToDictionary(r => r["Nazwisko"]);
        // Ordinal order keeps "Żak" last regardless of culture.
        Assert.Equal(["Kowalski", "Nowak", "Żak"], rows.Keys.OrderBy(k => k, StringComparer.Ordinal));
        Assert.Equal(["22,50", "7,50", "40,00", "10,00", "N"], Split(rows["Kowalski"]));
        // Anna's own rates are missing or low: the unit's employer rate stands in, and her
        // employee rate of 0.5 makes the contribution a lowered one.
        Assert.Equal(["15,00", "0,00", "20,00", "0,00", "T"], Split(rows["Nowak"]));
        // The month is written without a leading zero, so March gives "3".
        Assert.Equal(["3", "2024", "D"], [rows["Kowalski"]["Miesiac"], rows["Kowalski"]["Rok"], rows["Kowalski"]["TypDokumentu"]]);
        // With no list numbers given, every list is exported and the stored selection is empty.
        Assert.Equal(string.Empty, lanroVio.INIFile.ReadValue("Konfiguracja", "WybraneListy", Ini));
    }

    [Fact]
    public void Contributions_file_takes_only_the_list_numbers_given()
    {
        _window.Get<gnTextBoxCtrl>("tbNryList").Text = "2";
        Dialogs.Answer(() => _window.Call("SaveItTabWplaty"));

        // List 2 holds only Nowak and Żak, and the number entered is remembered under
        // WybraneListy.
        Assert.Equal(["Nowak", "Żak"], Csv("tbFileNameSkl").Select(r => r["Nazwisko"]).OrderBy(n => n, StringComparer.Ordinal));
        Assert.Equal("2", lanroVio.INIFile.ReadValue("Konfiguracja", "WybraneListy", Ini));
    }

    [Fact]
    public void Leavers_file_holds_the_enrolled_who_left_between_the_dates()
    {
        Assert.Equal(["Zakończono ekport"], Dialogs.Answer(() => _window.Call("SaveItTabKonZatr")));

        var row = Assert.Single(Csv("tbFileNameKoniecZatr"));
        // Only Kowalski left between the picker dates, and his UID is carried into the file.
        Assert.Equal(["Kowalski", "2024-03-20", "11111111-1111-1111-1111-111111111111"], [row["Nazwisko"], row["DataZwolnienia"], row["UID"]]);
    }

    /// <summary>
    /// Returns the five split columns in a fixed order: employer basic and additional, employee
    /// basic and additional, then the lowered-contribution flag.
    /// </summary>
    private static string[] Split(Dictionary<string, string> row) =>
        [row["PodstZakl"], row["DodZakl"], row["PodstPrac"], row["DodPrac"], row["SklObn"]];

    private List<Dictionary<string, string>> Csv(string box)
    {
        // The file is read as Windows-1250, and the surname checks above expect Polish letters
        // such as Ż to come through that code page.
        string[] lines = File.ReadAllLines(_window.Get<gnTextBoxCtrl>(box).Text, Encoding.GetEncoding(1250));
        // The first line names the columns. Every later line is split on ';', each cell is
        // stripped of its surrounding quotes and paired with the header at the same index.
        string[] header = lines[0].Split(';');

        return lines.Skip(1)
            .Select(line => line.Split(';').Select((cell, i) => (header[i], cell.Trim('"'))).ToDictionary(c => c.Item1, c => c.Item2))
            .ToList();
    }
}
