using System.Globalization;
using System.Text;
using lanroVio;

// CompositeDisposable: the items go in reverse order of addition.
using (var items = new CompositeDisposable(new Announcer("pierwszy")))
{
    items.Add(new Announcer("drugi"));
}

// ParseOrDefault: a value that doesn't parse or fit gives the default.
Console.WriteLine($"ParseOrDefault(\"42\") = {ParseExtensions.ParseOrDefault("42", (short)0)}");
Console.WriteLine($"ParseOrDefault(\"300\", 9) as byte = {ParseExtensions.ParseOrDefault("300", (byte)9)}");
Console.WriteLine($"ParseOrDefault(\"1 234,50\") in pl-PL = {ParseExtensions.ParseOrDefault("1 234,50", NumberStyles.Number, new CultureInfo("pl-PL"))}");

// Encoding.SystemDefault: the system's default code page.
Console.WriteLine($"Encoding.SystemDefault = {Encoding.SystemDefault.WebName}");

// Capture: the exception goes to the error-tracking client, flushed at once (to standard error).
ErrorTracking.Initialize();
new InvalidOperationException("Przykładowy błąd").Capture(flush: true);
Console.WriteLine("Capture: the event was flushed");

internal sealed class Announcer(string name) : IDisposable
{
    public void Dispose() => Console.WriteLine($"CompositeDisposable: disposed {name}");
}
