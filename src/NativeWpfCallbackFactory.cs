using System;
using CloudStoragePicker.WPFUI;

/// <summary>
/// Gives the host window the callback that it hands to the picker.
/// </summary>
public static class NativeWpfCallbackFactory
{
    public static unsafe IWpfCallback Create(IntPtr windowHandle)
    {
        return new NativeWpfCallback((HWND__*)windowHandle);
    }
}
