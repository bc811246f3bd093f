/*
 * Loads a library and its dependencies from the library's own folder, while reusing assemblies the
 * default context already holds.
 */
using System.Reflection;
using System.Runtime.Loader;

namespace lanroVio;

internal sealed class LibraryLoadContext(string libraryPath) : AssemblyLoadContext()
{
    private readonly string _libraryDirectory = Path.GetDirectoryName(libraryPath)!;

    protected override Assembly? Load(AssemblyName assemblyName)
    {
        // Reusing the default context's copy keeps shared types identical on both sides; a second
        // copy would create distinct types.
        Assembly? assembly = AssemblyLoadContext.Default.Assemblies.FirstOrDefault(
            x => AssemblyName.ReferenceMatchesDefinition(x.GetName(), assemblyName));

        if (assembly != null)
        {
            return assembly;
        }

        string assemblyPath = Path.Combine(_libraryDirectory, assemblyName.Name + ".dll");

        return !File.Exists(assemblyPath) ? base.Load(assemblyName) : LoadFromAssemblyPath(assemblyPath);
    }

    protected override nint LoadUnmanagedDll(string unmanagedDllName)
    {
        // The name is used as given, with no extension added.
        string assemblyPath = Path.Combine(_libraryDirectory, unmanagedDllName);

        return !File.Exists(assemblyPath) ? base.LoadUnmanagedDll(unmanagedDllName) : LoadUnmanagedDllFromPath(assemblyPath);
    }
}
