using System.Text.RegularExpressions;

namespace lanroVio;

public static class CommonRegex
{
    /// <summary>
    /// Each character that is not a digit 0-9, e.g. to strip "123-456-32-18" down to its digits.
    /// </summary>
    public static readonly Regex NonDigits = new("[^0-9]", RegexOptions.Compiled);
}
