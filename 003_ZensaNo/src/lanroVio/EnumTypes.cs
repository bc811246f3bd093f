using System.ComponentModel;

namespace lanroVio
{
    public enum P88Library { GusLib, LicActivator, ProgInfo, PlugInMgr, JpkGate }
    public enum TypesOfLogin { Admin, User, Serwis }
    public enum TypesOfRights { Full, ReadOnly, None }
    /// <summary>
    /// Values are set explicitly so they stay stable if mapped by number; Unspecified is 0, the
    /// default.
    /// </summary>
    public enum Accelerators { Unspecified = 0, Help = 1, Exit = 2, Insert = 3, Edit = 4,
                               Save = 5, Cancel = 6, Delete = 7, Print = 8, Refresh = 9,
                               Filter = 10, Search = 11, InsertDict = 12, SpecialFunct = 13
    }
}
