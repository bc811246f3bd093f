/*
 * Turns the Windows keyboard cues setting on or off for the lifetime of the scope and puts back
 * the original value on Dispose. The constructor reads the current value, changes it only when it
 * differs, and records whether it did, so Dispose restores only a change this instance made.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace lanroVio;

public sealed partial class KeyboardCuesScope : IDisposable
{
    public KeyboardCuesScope(bool enabled = true)
    {
        if (SystemParametersInfoGet(SPI_GETKEYBOARDCUES, 0, out int value, 0) == 0)
        {
            throw new Win32Exception(Marshal.GetLastPInvokeError());
        }

        _originalValue = value != 0;

        if (_originalValue == enabled)
        {
            return;
        }

        // fWinIni 0 sets no update or broadcast flags, and the new value is passed directly in
        // pvParam.
        if (SystemParametersInfoSet(SPI_SETKEYBOARDCUES, 0, enabled ? 1 : 0, 0) == 0)
        {
            throw new Win32Exception(Marshal.GetLastPInvokeError());
        }

        _changed = true;
    }

    public void Dispose()
    {
        if (_disposed)
        {
            return;
        }

        _disposed = true;

        if (!_changed)
        {
            return;
        }

        // The result of the restore call is not checked, so a failed restore throws nothing.
        SystemParametersInfoSet(SPI_SETKEYBOARDCUES, 0, _originalValue ? 1 : 0, 0);
    }

    [LibraryImport("user32.dll", EntryPoint = "SystemParametersInfoW", SetLastError = true)]
    private static partial int SystemParametersInfoGet(uint uiAction, uint uiParam, out int pvParam, uint fWinIni);

    [LibraryImport("user32.dll", EntryPoint = "SystemParametersInfoW", SetLastError = true)]
    private static partial int SystemParametersInfoSet(uint uiAction, uint uiParam, nint pvParam, uint fWinIni);
    
    private const uint SPI_GETKEYBOARDCUES = 0x100A;

    private const uint SPI_SETKEYBOARDCUES = 0x100B;

    private readonly bool _originalValue;

    private readonly bool _changed;

    private bool _disposed;
}
