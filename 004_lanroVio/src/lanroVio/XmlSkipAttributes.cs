namespace lanroVio;

/// <summary>
/// Marks a property whose element is left out when it is null. XmlSerializer itself obeys the
/// ShouldSerializeX method beside the property; the attribute tells the reader of the class.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class XmlSkipIfNullAttribute : Attribute;

/// <summary>
/// As XmlSkipIfNullAttribute, for a text left out when it is null or empty.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class XmlSkipIfNullOrEmptyAttribute : Attribute;
