/*
 * Covers the XML exports and parts of the window's behaviour. It checks the registration,
 * contributions and leavers documents, the messages for an empty result and a failing query,
 * keyboard handling, and file names kept in the INI between Shown calls. Each test gets a reset
 * database and a window that Exports.Prepare points at .xml files in a temporary folder. People,
 * Values and Xml read the documents back with LINQ to XML, following UCZESTNIK elements under
 * DANE_UCZESTNIKA.
 */
using System.Globalization;
using System.Xml.Linq;
using gnCommonControls;
using lanroVio;
using Xunit;

namespace ZensaNo.Tests;

public class XmlExportTests
{
    private readonly string _dir = TestDb.TempDir();
    private readonly F_EksportPPK _window;

    public XmlExportTests()
    {
        TestDb.Reset();
        _window = new F_EksportPPK(1, Path.Combine(_dir, "ZensaNo.exe"), TestDb.ConnectionString, "Tester");

        Exports.Prepare(_window, _dir, ".xml");
    }

    [Fact]
    public void Registration_document_holds_the_employer_and_the_enrolments()
    {
        // A culture of another calendar and time separator changes none of the dates.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH") { DateTimeFormat = { TimeSeparator = "." } };
        // One second is taken off because GENERACJA holds whole seconds: an export at 12:00:00.7
        // is written as 12:00:00, earlier than a start read at 12:00:00.3.
        DateTime start = DateTime.Now.AddSeconds(-1);
        Assert.Equal(["Zakończono ekport"], Dialogs.Answer(() => _window.Call("SaveItTab1")));

        XElement root = Xml("tbFileNameRej");
        // Parsing with the invariant culture checks that neither the Thai year nor the "."
        // separator reached the file.
        Assert.InRange(DateTime.ParseExact(root.Element("GENERACJA")!.Value, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), start, DateTime.Now);
        Assert.Equal(["1234563218", "123456789"], [root.Element("PRACODAWCA")!.Element("NIP")!.Value, root.Element("PRACODAWCA")!.Element("REGON")!.Value]);

        var people = People(root).ToList();
        Assert.Equal(["Kowalski", "Nowak", "Żak"], people.Select(p => p.Element("NAZWISKO")!.Value));
        Assert.Equal(["D", "P", "O"], people.Select(p => p.Element("DOK_TOZ_TYP")!.Value));
        // Only the employer's rate above 1.5 is additional; Anna's missing rate is the unit's 1.5.
        Assert.Equal(["0.50", "0.00", "0.00"], people.Select(p => p.Element("REJESTRACJA")!.Element("FIR_SKL_DOD_PROCENT")!.Value));
        Assert.Equal(["2024-03", "2020-02-01", "jan@dom.pl"], Values(people[0].Element("REJESTRACJA")!, "DATA_OBOWIAZKU", "DATA_ZATRUDNIENIA", "KONTAKT_EMAIL"));
        Assert.Equal(["N", "PL", "1985-05-05"], Values(people[1], "PLEC", "OBYW", "DATA_UR"));
        // The registration document carries no contribution element.
        Assert.Null(people[0].Element("SKLADKA"));
    }

    [Fact]
    public void Contributions_document_gives_the_period_and_the_split_amounts()
    {
        Assert.Equal(["Zakończono ekport"], Dialogs.Answer(() => _window.Call("SaveItTabWplaty")));

        // Participants are keyed by surname so the checks do not rely on their order in the
        // document.
        var people = People(Xml("tbFileNameSkl")).ToDictionary(p => p.Element("NAZWISKO")!.Value);
        Assert.Equal(3, people.Count);
        Assert.Equal(["2024-03", "40.00", "10.00", "22.50", "7.50", "N"], Values(people["Kowalski"].Element("SKLADKA")!,
            "SKL_ZA_OKRES", "UCZ_WAR_POD", "UCZ_WAR_DOD", "FIR_WAR_POD", "FIR_WAR_DOD", "UCZ_OBNIZ_SKL_POD"));
        // Nowak's employee rate marks the basic contribution as lowered.
        Assert.Equal("T", people["Nowak"].Element("SKLADKA")!.Element("UCZ_OBNIZ_SKL_POD")!.Value);
    }

    [Fact]
    public void Leavers_document_gives_the_date_of_leaving()
    {
        Assert.Equal(["Zakończono ekport"], Dialogs.Answer(() => _window.Call("SaveItTabKonZatr")));

        XElement person = Assert.Single(People(Xml("tbFileNameKoniecZatr")));
        Assert.Equal(["Kowalski", "2024-03-20"], [person.Element("NAZWISKO")!.Value, person.Element("ZWOLNIENIE")!.Element("DATA_ZWOLNIENIA")!.Value]);
    }

    [Fact]
    public void Exports_tell_of_an_empty_result_and_of_a_failing_query()
    {
        // Ending the leavers range on 2 March leaves out Kowalski's leaving on 20 March, so
        // nothing is found.
        _window.Get<gnDateTimePicker>("dtpKoniecZatrDo").Value = new DateTime(2024, 3, 2);
        Assert.Equal(["Nie ma nic do wyeksportowania"], Dialogs.Answer(() => _window.Call("SaveItTabKonZatr")));

        // Dropping the table makes the registration query fail. The export must then write no file
        // and leave the window enabled.
        TestDb.Execute("DROP TABLE kdtPPK");
        Assert.Equal(["Wystąpił problem z otawrciem dostępu do danych"], Dialogs.Answer(() => _window.Call("SaveItTab1")));
        Assert.False(File.Exists(_window.Get<gnTextBoxCtrl>("tbFileNameRej").Text));
        Assert.True(_window.Enabled);
    }

    [Fact]
    public void Keys_select_the_tabs_and_Exit_closes_but_not_on_the_settings_tab()
    {
        var tabs = _window.Get<TabControl>("tabCtrl");

        // Ctrl with a digit key selects the matching tab; D1 comes last, so the loop ends back on
        // the first tab.
        foreach (var (key, page) in new[] { (Keys.D2, "tabPg2"), (Keys.D3, "tabPg3"), (Keys.D1, "tabPg1") })
        {
            Press(Keys.Control | key);
            Assert.Same(_window.Get<TabPage>(page), tabs.SelectedTab);
        }

        tabs.SelectedTab = _window.Get<TabPage>("tabPgUstawienia");
        // Escape on the settings tab is ignored, so the dialog result stays None.
        Press(Keys.Escape);
        Assert.Equal(DialogResult.None, _window.DialogResult);

        tabs.SelectedTab = _window.Get<TabPage>("tabPg1");
        Press(Keys.Escape);
        // On the first tab, Escape sets Cancel, which ends a modal window.
        Assert.Equal(DialogResult.Cancel, _window.DialogResult);
    }

    [Fact]
    public void A_changed_file_name_goes_to_the_settings_and_the_next_Shown_reads_it_back()
    {
        var first = Shown();
        string changed = Path.Combine(_dir, "changed.xml");
        first.Get<gnTextBoxCtrl>("tbFileNameRej").Text = changed;
        Exports.March(first);
        Dialogs.Answer(() => first.Call("SaveItTab1"));
        // The leavers export runs with its file name left as Shown set it.
        Dialogs.Answer(() => first.Call("SaveItTabKonZatr"));

        string ini = Path.Combine(_dir, "ZensaNo.ini");
        Assert.Equal(changed, INIFile.ReadValue("Konfiguracja", "PlikRejestracyjny", ini));
        // That unchanged name is not written, so its key stays empty.
        Assert.Equal(string.Empty, INIFile.ReadValue("Konfiguracja", "PlikKoniecZatr", ini));

        var second = Shown();
        Assert.Equal(changed, second.Get<gnTextBoxCtrl>("tbFileNameRej").Text);
        // With nothing stored, the name falls back to PlikKonZatr.xml in the folder of the exe
        // path.
        Assert.Equal(Path.Combine(_dir, "PlikKonZatr.xml"), second.Get<gnTextBoxCtrl>("tbFileNameKoniecZatr").Text);
    }

    // A window through its Shown, whose licence dialog is cancelled.
    private F_EksportPPK Shown()
    {
        var window = new F_EksportPPK(1, Path.Combine(_dir, "ZensaNo.exe"), TestDb.ConnectionString, "Tester");
        // The handler is called directly, so no modal loop starts and the test can go on using the
        // window afterwards.
        Dialogs.Answer(() => window.Call("F_EksportPPK_Shown", window, EventArgs.Empty),
            form => form is Lic4Plugins.F_Lic4PluginsAdd ? DialogResult.Cancel : DialogResult.None);

        return window;
    }

    private void Press(Keys keys) => _window.Call("F_EksportPPK_KeyDown", _window, new KeyEventArgs(keys));

    private static IEnumerable<XElement> People(XElement root) => root.Element("DANE_UCZESTNIKA")!.Elements("UCZESTNIK");

    /// <summary>
    /// Each name must exist under the element; a missing one throws and fails the test.
    /// </summary>
    private static string[] Values(XElement element, params string[] names) => names.Select(n => element.Element(n)!.Value).ToArray();

    private XElement Xml(string box) => XDocument.Load(_window.Get<gnTextBoxCtrl>(box).Text).Root!;
}
