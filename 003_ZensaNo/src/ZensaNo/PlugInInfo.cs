/*
 * Exposes three fixed strings through static methods, each returning the same literal on every
 * call.
 */
namespace ZensaNo
{
    public class PlugInInfo
    {
        public static string AppName() { return "RENRONEX-ZALROLIO"; }
        public static string PlugInDescr() { return "Eksport do PPK dla PKOBP"; } 
        public static string PlugInReg() { return "PlugIn_EksportPPK"; }
    }
}
