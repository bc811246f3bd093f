/*
 * Enumerations of accelerator actions, library identifiers, login types and right levels, each
 * with explicit integers counting up from zero, so reordering members never changes any member's
 * value.
 */
namespace lanroVio;

public enum Accelerators
{
    Unspecified = 0,
    Help = 1,
    Exit = 2,
    Insert = 3,
    Edit = 4,
    Save = 5,
    Cancel = 6,
    Delete = 7,
    Print = 8,
    Refresh = 9,
    Filter = 10,
    Search = 11,
    InsertDict = 12,
    SpecialFunct = 13,
}

public enum P88Library
{
    GusLib = 0,
    LicActivator = 1,
    ProgInfo = 2,
    PlugInMgr = 3,
    JpkGate = 4,
}

public enum TypesOfLogin
{
    Admin = 0,
    User = 1,
    Serwis = 2,
}

public enum TypesOfRights
{
    Full = 0,
    ReadOnly = 1,
    None = 2,
}
