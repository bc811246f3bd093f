/*
 * Static methods returning constant name, description and registration strings for this plug-in.
 */
namespace ZensaNo;

public class PlugInInfo
{
    public static string AppName()   => "P88-ZALROLIO";
    public static string PlugInDescr() => "Eksport do PPK XML rekomendowany";
    public static string PlugInReg()   => "PlugIn_EksportPPK";
}
