/*
 * Three static methods each return a constant string; nothing is computed or stored between calls.
 */
using System.Windows.Forms;
using lanroVio;

namespace ZensaNo
{
  public class PlugInInfo
  {
    public static string AppName() { return "P88-ZALROLIO"; }
    public static string PlugInDescr() { return "Eksport do PPE dla Fabrikam"; }
    public static string PlugInReg() { return "PlugIn_EksportPPK"; }

    
  }
}
