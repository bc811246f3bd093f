using System.Reflection;

// The host's part: loads a part's built ZensaNo assembly (002's ZensaNo.dll, or the ZensaNo.exe of
// 001, 003 or 004), finds ZensaNo.PlugInInfo and prints what its three methods return. 001, 003
// and 004 declare them static, 002 as instance methods.
if (args.Length != 1)
{
    Console.Error.WriteLine("Usage: PlugInInfoExample.exe <path to ZensaNo.dll or ZensaNo.exe>");
    return 1;
}
var plugInInfo = Assembly.LoadFrom(args[0]).GetType("ZensaNo.PlugInInfo", throwOnError: true);
foreach (var name in new[] { "AppName", "PlugInDescr", "PlugInReg" })
{
    var method = plugInInfo.GetMethod(name);
    var target = method.IsStatic ? null : Activator.CreateInstance(plugInInfo);
    Console.WriteLine($"{name} = {method.Invoke(target, null)}");
}
return 0;
