using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;


namespace lanroVio
{
  /// <summary>
  /// Declaration order fixes the underlying integers; inserting or reordering members changes
  /// stored or compared numeric values.
  /// </summary>
  public enum TypesOfLogin { Admin, User, Serwis };
  public enum TypesOfRights { Full, ReadOnly, None };
  public enum P88Library { GusLib, LicActivator, ProgInfo, PlugInMgr, JpkGate };
  /// <summary>
  /// Unspecified is first, so it is the default zero value.
  /// </summary>
  public enum Accelerators { Unspecified, Help, Exit, Insert, Edit, Save, Cancel, Delete, Print, Refresh, Filter, Search, InsertDict, SpecialFunct }
}
