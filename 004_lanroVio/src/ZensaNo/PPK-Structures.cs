/*
 * Defines the object graph that XmlSerializer turns into a PPK group XML document: a PPK root with
 * a generation timestamp, one employer and a list of participants, each of which may carry
 * registration, contribution and dismissal sections. Timestamps and amounts are held in typed
 * XmlIgnore properties, and string twins carrying the element name fix their text to invariant
 * culture whatever the machine settings are. ShouldSerialize methods, found by XmlSerializer
 * through their names, leave empty strings and null sections out of the output. On reading,
 * unparseable text becomes DateTime.Now or zero rather than raising an error.
 */
using System.Xml.Serialization;

namespace ZensaNo;

public class PPK
{
    /// <summary>
    /// Set this typed value in code; the serializer skips it and goes through GeneracjaAsString
    /// instead.
    /// </summary>
    [XmlIgnore]
    public DateTime GENERACJA { get; set; }

    [XmlElement(ElementName = "GENERACJA")]
    public string GeneracjaAsString
    {
        // Format is fixed and culture-independent, e.g. 2024-03-05 14:07:09; a DateTime default
        // writes 0001-01-01 00:00:00.
        get => GENERACJA.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        // Any text that does not match the pattern exactly becomes the current local time with no
        // error, including null or a date-only value such as 2024-03-05.
        set => GENERACJA = DateTime.TryParseExact(
            value, "yyyy-MM-dd HH:mm:ss",
            System.Globalization.CultureInfo.InvariantCulture,
            System.Globalization.DateTimeStyles.None, out var d) ? d : DateTime.Now;
    }

    public Pracodawca PRACODAWCA { get; set; }
    /// <summary>
    /// With no XmlElement attribute, the list becomes a DANE_UCZESTNIKA wrapper element holding one
    /// UCZESTNIK child per item; a null list writes no element.
    /// </summary>
    public List<UCZESTNIK> DANE_UCZESTNIKA { get; set; }

    /// <summary>
    /// This is written as an attribute on the root element, while WERSJA becomes a child element;
    /// both defaults apply to every new PPK unless overwritten.
    /// </summary>
    [XmlAttribute] public string wersja { get; set; } = "1.0";

    public string WERSJA { get; set; } = "GRUPA_PPK 1.00";
}

public class Pracodawca
{
    [XmlSkipIfNullOrEmpty] public string NIP { get; set; }
    [XmlSkipIfNullOrEmpty] public string REGON { get; set; }
    [XmlSkipIfNullOrEmpty] public string DOK_TOZ_TYP { get; set; }
    [XmlSkipIfNullOrEmpty] public string DOK_TOZ_SYM { get; set; }
    [XmlSkipIfNullOrEmpty] public string NR_UMOWY_PPK { get; set; }
    [XmlSkipIfNullOrEmpty] public string KONTAKT { get; set; }

    /// <summary>
    /// XmlSerializer finds each method by the name ShouldSerialize plus the property name, and a
    /// false result omits the element, so null and "" give no empty tags; renaming a property
    /// without renaming its method quietly turns this off.
    /// </summary>
    public bool ShouldSerializeNIP()           => !string.IsNullOrEmpty(NIP);
    public bool ShouldSerializeREGON()         => !string.IsNullOrEmpty(REGON);
    public bool ShouldSerializeDOK_TOZ_TYP()   => !string.IsNullOrEmpty(DOK_TOZ_TYP);
    public bool ShouldSerializeDOK_TOZ_SYM()   => !string.IsNullOrEmpty(DOK_TOZ_SYM);
    public bool ShouldSerializeNR_UMOWY_PPK()  => !string.IsNullOrEmpty(NR_UMOWY_PPK);
    public bool ShouldSerializeKONTAKT()       => !string.IsNullOrEmpty(KONTAKT);
}

public class UCZESTNIK
{
    public string ID_KADRY { get; set; }
    public string IMIE { get; set; }
    public string IMIE_2 { get; set; }
    public string NAZWISKO { get; set; }
    public string PLEC { get; set; }
    public string OBYW { get; set; }
    public string NR_PESEL { get; set; }
    /// <summary>
    /// DataType date writes only yyyy-MM-dd and drops the time; an unset value writes 0001-01-01.
    /// </summary>
    [XmlElement(DataType = "date")] public DateTime DATA_UR { get; set; }
    public string DOK_TOZ_TYP { get; set; }
    public string DOK_TOZ_SYM { get; set; }
    public string ID_PPK { get; set; }
    public string PZIF_RACH_PPK { get; set; }

    [XmlSkipIfNull] public Rejestracja REJESTRACJA { get; set; }
    [XmlSkipIfNull] public Skladka SKLADKA { get; set; }
    [XmlSkipIfNull] public Zwolnienie ZWOLNIENIE { get; set; }

    /// <summary>
    /// A null section is left out entirely instead of being written as an empty element.
    /// </summary>
    public bool ShouldSerializeREJESTRACJA() => REJESTRACJA != null;
    public bool ShouldSerializeSKLADKA()     => SKLADKA     != null;
    public bool ShouldSerializeZWOLNIENIE()  => ZWOLNIENIE  != null;
}

public class Rejestracja
{
    /// <summary>
    /// Kept as a string so that, unlike DATA_ZATRUDNIENIA, it can be omitted when empty.
    /// </summary>
    [XmlSkipIfNullOrEmpty] public string DATA_OBOWIAZKU { get; set; }
    [XmlElement(DataType = "date")] public DateTime DATA_ZATRUDNIENIA { get; set; }
    public string KONTAKT_EMAIL { get; set; }
    public string KONTAKT_TEL { get; set; }
    public string ADR_ZAM_KRAJ { get; set; }
    public string ADR_ZAM_KOD_POCZ { get; set; }
    public string ADR_ZAM_MSC { get; set; }
    public string ADR_ZAM_ULICA { get; set; }
    public string ADR_ZAM_NR_DOMU { get; set; }
    public string ADR_ZAM_NR_MIESZ { get; set; }
    public string ADR_KOR_KRAJ { get; set; }
    public string ADR_KOR_KOD_POCZ { get; set; }
    public string ADR_KOR_MSC { get; set; }
    public string ADR_KOR_ULICA { get; set; }
    public string ADR_KOR_NR_DOMU { get; set; }
    public string ADR_KOR_NR_MIESZ { get; set; }

    [XmlIgnore] public decimal FIR_SKL_DOD_PROCENT { get; set; }

    [XmlElement(ElementName = "FIR_SKL_DOD_PROCENT")]
    public string FIR_SKL_DOD_PROCENTAsString
    {
        // Always writes two decimals with a dot, e.g. 2.5m gives 2.50.
        get => FIR_SKL_DOD_PROCENT.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        // NumberStyles.Any also accepts a sign, thousands separators and a currency symbol, so
        // 1,234.5 reads as 1234.5; empty or invalid text becomes 0, which cannot be told apart
        // from a real zero.
        set => FIR_SKL_DOD_PROCENT = decimal.TryParse(value,
            System.Globalization.NumberStyles.Any,
            System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : 0m;
    }

    public string FIR_SKL_DOD_OPIS { get; set; }

    public bool ShouldSerializeDATA_OBOWIAZKU() => !string.IsNullOrEmpty(DATA_OBOWIAZKU);
}

public class Skladka
{
    public string SKL_ZA_OKRES { get; set; }

    /// <summary>
    /// All four amounts below use the same pair of a typed decimal and a string twin with two fixed
    /// decimals, with 0 on bad input.
    /// </summary>
    [XmlIgnore] public decimal UCZ_WAR_POD { get; set; }

    [XmlElement(ElementName = "UCZ_WAR_POD")]
    public string UCZ_WAR_PODAsString
    {
        get => UCZ_WAR_POD.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set => UCZ_WAR_POD = decimal.TryParse(value,
            System.Globalization.NumberStyles.Any,
            System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : 0m;
    }

    [XmlIgnore] public decimal UCZ_WAR_DOD { get; set; }

    [XmlElement(ElementName = "UCZ_WAR_DOD")]
    public string UCZ_WAR_DODAsString
    {
        get => UCZ_WAR_DOD.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set => UCZ_WAR_DOD = decimal.TryParse(value,
            System.Globalization.NumberStyles.Any,
            System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : 0m;
    }

    [XmlIgnore] public decimal FIR_WAR_POD { get; set; }

    [XmlElement(ElementName = "FIR_WAR_POD")]
    public string FIR_WAR_PODAsString
    {
        get => FIR_WAR_POD.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set => FIR_WAR_POD = decimal.TryParse(value,
            System.Globalization.NumberStyles.Any,
            System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : 0m;
    }

    [XmlIgnore] public decimal FIR_WAR_DOD { get; set; }

    [XmlElement(ElementName = "FIR_WAR_DOD")]
    public string FIR_WAR_DODAsString
    {
        get => FIR_WAR_DOD.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set => FIR_WAR_DOD = decimal.TryParse(value,
            System.Globalization.NumberStyles.Any,
            System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : 0m;
    }

    public string UCZ_OBNIZ_SKL_POD { get; set; }
}

public class Zwolnienie
{
    [XmlElement(DataType = "date")] public DateTime DATA_ZWOLNIENIA { get; set; }
}
