/*
 * Derives a plugin activation number from a plugin name and a database identifier, and reads and
 * writes a one-connection XML file whose password is stored XOR-encoded as hex. LoadConnection and
 * SaveConnection each replace the shared xmlFile field. They use matching encode and decode pairs,
 * so a password written by SaveConnection reads back through LoadConnection.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Linq;

namespace Lic4Plugins;

internal class Lic4Plugin(String pluginName, Guid dbSID)
{
    private readonly String _pluginName = pluginName.ToUpper();
    private readonly Guid _dbSID = dbSID;

    private XDocument? xmlFile;

    /// <summary>
    /// Guid.ToByteArray yields 16 bytes, with its first three groups in little-endian order rather
    /// than display order. Each byte i below the name's ASCII length is XORed with name byte i, so
    /// characters past the 16th add nothing. For example, byte 0x12 XORed with 'A' (0x41) gives
    /// 0x53.
    /// </summary>
    public String LicActivationNumber()
    {
        String result = String.Empty;

        Byte[] bPluginName = Encoding.ASCII.GetBytes(_pluginName);
        Byte[] bDbSID = _dbSID.ToByteArray();

        for (Int32 i = 0; i < bDbSID.Length; i++)
        {
            if (i < bPluginName.Length)
            {
                bDbSID[i] = (Byte)(bDbSID[i] ^ bPluginName[i]);
            }
        }

        // Each byte becomes two uppercase hex digits, with a dash before bytes 4, 8 and 12, giving
        // four groups of eight digits and 35 characters in all.
        for (Int32 i = 0; i < bDbSID.Length; i++)
        {
            if (i % 4 == 0 && i > 0) result += "-";
            result += $"{bDbSID[i]:X2}";
        }

        return result;
    }

    public void LoadConnection(String pathToConfig, ref String dbConn, ref String dbServer, ref String dbName, ref String dbUser, ref String dbPwd)
    {
        // When the file is missing, the root has no Nazwa child, so the query finds nothing and
        // the ref arguments keep their incoming values.
        if (!File.Exists(pathToConfig))
        {
            xmlFile = new XDocument(new XDeclaration("1.0", "utf-8", "yes"));
            xmlFile.Add(new XElement("Polaczenie", ""));
        }
        else
        {
            xmlFile = XDocument.Load(pathToConfig);
        }

        var query = from a in xmlFile.Descendants("Polaczenie")
                    where a.Element("Nazwa") != null
                    select new
                    {
                        Nazwa = a.Element("Nazwa") == null ? "" : a.Element("Nazwa")!.Value,
                        Serwer = a.Element("Serwer") == null ? "" : a.Element("Serwer")!.Value,
                        Baza = a.Element("Baza") == null ? "" : a.Element("Baza")!.Value,
                        Login = a.Element("Login") == null ? "" : a.Element("Login")!.Value,
                        Haslo = a.Element("Haslo") == null ? "" : a.Element("Haslo")!.Value
                    };

        // Only the first Polaczenie element with a Nazwa child is used; an odd-length or non-hex
        // Haslo makes the decode throw.
        foreach (var item in query)
        {
            dbConn = item.Nazwa;
            dbServer = item.Serwer;
            dbName = item.Baza;
            dbUser = item.Login;
            dbPwd = DecodeLicLine(item.Haslo);

            break;
        }
    }

    public void SaveConnection(String pathToConfig, String dbConn, String dbServer, String dbName, String dbUser, String dbPwd)
    {
        // Builds a fresh document that replaces the whole file; a save failure is shown in a
        // message box and is not rethrown.
        xmlFile = new XDocument(new XDeclaration("1.0", "utf-8", "yes"));
        xmlFile.Add(new XElement("Polaczenie",
            new XElement("Nazwa", dbConn),
            new XElement("Serwer", dbServer),
            new XElement("Baza", dbName),
            new XElement("Login", dbUser),
            new XElement("Haslo", CodeLicLine(dbPwd))));

        try
        {
            xmlFile.Save(pathToConfig);
        }
        catch (Exception e)
        {
            MessageBox.Show(pathToConfig + Environment.NewLine + e.Message);
        }
    }

    private String CodeLicLine(String line2Code) => Byte2HexStr(Code2ByteArray(line2Code));

    private String DecodeLicLine(String codedLine) => Code2String(HexStr2ByteArray(codedLine));

    private static Byte[] Code2ByteArray(String str2Code)
    {
        Encoding enc = Encoding.GetEncoding(1250);

        Byte[] key = enc.GetBytes("WsTaŃuNiE");
        Byte[] tab = enc.GetBytes(str2Code);

        Int32 j = 0;

        // The key index wraps to 0 after the last key byte, so the key repeats. Applying XOR twice
        // restores the bytes, which is why Code2String runs the same loop, both using code page
        // 1250.
        for (Int32 i = 0; i < tab.Length; i++)
        {
            tab[i] = (Byte)(key[j] ^ tab[i]);

            j++;

            if (j >= key.Length) j = 0;
        }

        return tab;
    }

    private static String Code2String(Byte[] code)
    {
        Encoding enc = Encoding.GetEncoding(1250);

        Byte[] key = enc.GetBytes("WsTaŃuNiE");

        Int32 j = 0;

        for (Int32 i = 0; i < code.Length; i++)
        {
            // Decodes in place, which overwrites the caller's array.
            code[i] = (Byte)(key[j] ^ code[i]);

            j++;

            if (j >= key.Length) j = 0;
        }

        return enc.GetString(code);
    }

    /// <summary>
    /// BitConverter gives e.g. "0A-1B"; removing the dashes leaves "0A1B", two digits per byte, as
    /// HexStr2ByteArray expects.
    /// </summary>
    private static String Byte2HexStr(Byte[] bInput) => BitConverter.ToString(bInput).Replace("-", String.Empty);

    private static Byte[] HexStr2ByteArray(String hexString)
    {
        if (hexString.Length % 2 != 0)
        {
            throw new ArgumentException(String.Format(CultureInfo.InvariantCulture, "Klucz binarny nie może posiadać nieparzystą liczbę elementów: {0}", hexString));
        }

        Byte[] arrary = new Byte[hexString.Length / 2];
        for (Int32 i = 0; i < arrary.Length; i++)
        {
            String byteval = hexString.Substring(i * 2, 2);
            arrary[i] = Byte.Parse(byteval, NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat);
        }

        return arrary;
    }
}
