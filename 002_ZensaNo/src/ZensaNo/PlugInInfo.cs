/*
 * Supplies constant strings describing a plug-in: an application name, a description and a
 * registration name, each returned unchanged on every call.
 */
namespace ZensaNo
{
    public class PlugInInfo
    {
        public string AppName()
        {
            return "P88-ZALROLIO";
        }
        public string PlugInDescr()
        {
            return "Eksport do PPE dla PZU SA"; 
        }
        public string PlugInReg()
        {
            return "PlugIn_EksportPPK";
        }
    }
}
