using System.Collections;

namespace lanroVio;

public static class Parametry
{
    /// <summary>
    /// The windows' keyboard accelerators. Keyed by AcceleratorKey, which equals its bare Keys
    /// value too, so a lookup by either finds the same entry.
    /// </summary>
    public static readonly Hashtable accelHash = new()
    {
        [new AcceleratorKey(Keys.Escape)] = Accelerators.Exit,
        [new AcceleratorKey(Keys.Control | Keys.S)] = Accelerators.Save,
    };
}

public sealed class AcceleratorKey(Keys keyData)
{
    public Keys KeyData { get; } = keyData;

    public override bool Equals(object? obj) => obj switch
    {
        AcceleratorKey other => other.KeyData == KeyData,
        Keys keys => keys == KeyData,
        _ => false,
    };

    public override int GetHashCode() => KeyData.GetHashCode();
}
