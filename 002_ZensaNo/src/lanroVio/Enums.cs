namespace lanroVio
{
    public enum P88Library
    {
        /// <summary>
        /// Underlying values start at zero in declaration order, so reordering or inserting members
        /// changes stored numbers.
        /// </summary>
        GusLib,
        LicActivator,
        ProgInfo,
        PlugInMgr,
        JpkGate
    };
    
    public enum TypesOfLogin
    {
        Admin,
        User,
        Serwis
    }
    public enum TypesOfRights
    {
        Full,
        ReadOnly,
        None
    }
    public enum Accelerators
    {
        /// <summary>
        /// Unspecified is zero, the default for an unassigned value.
        /// </summary>
        Unspecified,
        Help,
        Exit,
        Insert,
        Edit,
        Save,
        Cancel,
        Delete,
        Print,
        Refresh,
        Filter,
        Search,
        InsertDict,
        SpecialFunct
    }

}
