/*
 * Small helpers: a static Encoding member, quoting a string, parse-or-default for byte, short and
 * decimal, and an XmlSerializer typed to T.
 */
using System.Globalization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace lanroVio;

public static class EncodingExtensions
{
    /// <summary>
    /// The extension block is on the type itself, so callers write Encoding.SystemDefault as if it
    /// were built in.
    /// </summary>
    extension(Encoding)
    {
        public static Encoding SystemDefault => Encoding.GetEncoding(0);
    }
}

public static class StringExtensions
{
    extension(string s)
    {
        public string AddDoubleQuotes() => $"\"{s}\"";
    }
}

public static class ParseExtensions
{
    /// <summary>
    /// Null, empty, non-numeric or out-of-range text all return defaultValue; "300" overflows byte
    /// and gives 0 by default.
    /// </summary>
    public static byte ParseOrDefault(string? s, byte defaultValue = 0)
    {
        return byte.TryParse(s, out byte value) ? value : defaultValue;
    }
    
    public static short ParseOrDefault(string? s, short defaultValue = 0)
    {
        return short.TryParse(s, out short value) ? value : defaultValue;
    }
    
    public static decimal ParseOrDefault(string? s, NumberStyles style, IFormatProvider provider, decimal defaultValue = 0)
    {
        return decimal.TryParse(s, style, provider, out decimal value) ? value : defaultValue;
    }
}

public class XmlSerializer<T> : XmlSerializer where T : class
{
    public XmlSerializer() : base(typeof(T))
    {
    }

    /// <summary>
    /// A document whose root is not T's gives null instead of an exception.
    /// </summary>
    public new T? Deserialize(Stream stream)
    {
        return Deserialize(XmlReader.Create(stream));
    }

    public new T? Deserialize(TextReader reader)
    {
        return Deserialize(XmlReader.Create(reader));
    }

    /// <summary>
    /// CanDeserialize checks the root element against T's mapping, and on a mismatch null comes
    /// back without reading the document.
    /// </summary>
    public new T? Deserialize(XmlReader reader)
    {
        return CanDeserialize(reader) ? base.Deserialize(reader) as T : null;
    }

    /// <summary>
    /// This typed overload limits the object to T, and it adds an overload rather than hiding the
    /// base method that takes object.
    /// </summary>
    public void Serialize(TextWriter writer, T o, XmlSerializerNamespaces? namespaces)
    {
        base.Serialize(writer, o, namespaces);
    }

    public new void Serialize(XmlWriter xmlWriter, T o, XmlSerializerNamespaces? namespaces)
    {
        base.Serialize(xmlWriter, o, namespaces);
    }
}
