/*
 * Unit tests for the lanroVio helpers and the date picker, using no window or database beyond a
 * temporary folder. They cover the disposal order of CompositeDisposable, parse fallbacks, root
 * checking in the XML serializer, error capture written to standard error, INI reading and
 * writing, and null handling in gnDateTimePicker.
 */
using System.Globalization;
using gnCommonControls;
using lanroVio;
using Xunit;

namespace ZensaNo.Tests;

public class LanroVioTests
{
    [Fact]
    public void CompositeDisposable_disposes_in_reverse_and_refuses_a_late_item()
    {
        var order = new List<int>();
        var items = new CompositeDisposable(new Disposable(() => order.Add(1)));
        items.Add(new Disposable(() => order.Add(2)));

        items.Dispose();
        items.Dispose();
        Assert.Throws<ObjectDisposedException>(() => items.Add(new Disposable(() => order.Add(3))));

        // The order traces the calls: Dispose runs item 2 then item 1, the second Dispose adds
        // nothing, and the refused late item is still disposed, adding 3.
        Assert.Equal([2, 1, 3], order);
    }

    [Fact]
    public void ParseOrDefault_falls_back_on_null_malformed_and_out_of_range_input()
    {
        // 300 lies outside byte's range of 0 to 255, so the default 7 comes back.
        Assert.Equal((byte)7, ParseExtensions.ParseOrDefault("300", (byte)7));
        Assert.Equal((short)-1, ParseExtensions.ParseOrDefault("abc", (short)-1));
        Assert.Equal((short)0, ParseExtensions.ParseOrDefault(null, (short)0));
        // pl-PL reads the comma as the decimal separator, giving 12.5.
        Assert.Equal(12.5m, ParseExtensions.ParseOrDefault("12,5", NumberStyles.Number, new CultureInfo("pl-PL")));
        // Integer style allows no decimal separator, so "12,5" fails and the given 3 is returned.
        Assert.Equal(3m, ParseExtensions.ParseOrDefault("12,5", NumberStyles.Integer, CultureInfo.InvariantCulture, 3m));
    }

    [Fact]
    public void XmlSerializer_gives_null_for_another_root()
    {
        var serializer = new lanroVio.XmlSerializer<PPK>();

        // A document whose root is not PPK yields null rather than an exception.
        Assert.Null(serializer.Deserialize(new StringReader("<Pracodawca><NIP>1</NIP></Pracodawca>")));
        Assert.Equal("GRUPA_PPK 1.00", serializer.Deserialize(new StringReader("<PPK><WERSJA>GRUPA_PPK 1.00</WERSJA></PPK>"))!.WERSJA);
    }

    [Fact]
    public void A_captured_exception_reaches_the_client_with_the_session()
    {
        CommonInfo.LoginName = "Tester";
        ErrorTracking.Initialize();
        TextWriter standardError = Console.Error;
        var captured = new StringWriter();
        // Standard error is swapped for a StringWriter here and restored in finally, even if
        // Capture throws.
        Console.SetError(captured);

        try
        {
            new InvalidOperationException("Eksport przerwany").Capture(flush: true);
        }
        finally
        {
            Console.SetError(standardError);
        }

        // Mono may write its own X11 warnings there too.
        string line = Assert.Single(captured.ToString().Split('\n'), l => l.Contains("Eksport przerwany"));
        Assert.StartsWith("System.InvalidOperationException: Eksport przerwany distinct_id=Tester@", line);
        Assert.Contains("capture_source=manual", line);
        Assert.Contains("login_name=Tester", line);
    }

    [Fact]
    public void INIFile_reads_empty_for_what_is_missing_and_keeps_the_other_entries()
    {
        string ini = Path.Combine(TestDb.TempDir(), "ZensaNo.ini");
        Assert.Equal(string.Empty, INIFile.ReadValue("Konfiguracja", "PlikSkladek", ini));

        INIFile.WriteValue("Konfiguracja", "PlikSkladek", "a.xml", ini);
        INIFile.WriteValue("Inne", "Klucz", "x", ini);
        // The lower-case section name lands in the existing [Konfiguracja] section, as the file
        // check below shows, so section names match without regard to case.
        INIFile.WriteValue("konfiguracja", "WybraneListy", "1,2", ini);
        // Writing a key again replaces its value in place instead of adding a second line.
        INIFile.WriteValue("Konfiguracja", "PlikSkladek", "b.xml", ini);

        Assert.Equal(["b.xml", "1,2", "x", ""], [
            INIFile.ReadValue("Konfiguracja", "PlikSkladek", ini), INIFile.ReadValue("Konfiguracja", "WybraneListy", ini),
            INIFile.ReadValue("Inne", "Klucz", ini), INIFile.ReadValue("Inne", "PlikSkladek", ini)]);
        Assert.Equal(["[Konfiguracja]", "PlikSkladek=b.xml", "WybraneListy=1,2", "[Inne]", "Klucz=x"], File.ReadAllLines(ini));
    }

    [Fact]
    public void Date_picker_holds_no_date_only_when_AllowNull_is_set()
    {
        var picker = new gnDateTimePicker { CustomFormat = "MM-yyyy", Format = DateTimePickerFormat.Custom };
        // Without AllowNull, a null value throws ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => picker.Value = null);

        picker.AllowNull = true;
        picker.Value = null;
        Assert.Null(picker.Value);

        picker.Value = new DateTime(2024, 3, 1);
        Assert.Equal(new DateTime(2024, 3, 1), picker.Value);
        // Clearing and setting the value leaves the custom format as it was.
        Assert.Equal("MM-yyyy", picker.CustomFormat);
    }

    /// <summary>
    /// Runs the given action on Dispose, so each test item can record when it was disposed.
    /// </summary>
    private sealed class Disposable(Action dispose) : IDisposable
    {
        public void Dispose() => dispose();
    }
}
