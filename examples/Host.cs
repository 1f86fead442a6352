#:project ../src/CloudStoragePicker.csproj
using System.Runtime.InteropServices;

// The host window's part: give handle 1 a window procedure, then take the picker's callback.
WndProc procedure = (hWnd, msg, wParam, lParam) =>
{
    if (msg == 273)
        Console.WriteLine($"WM_COMMAND wParam={wParam} lParam=0x{lParam:X8}");
    return 1;
};
SetWindowLongPtrW(1, -4, procedure);
var callback = NativeWpfCallbackFactory.Create(1);
callback.OnFilePaneMaximizeButton(true, true);
Console.WriteLine(callback.OnCreateDownloadList());
GC.KeepAlive(procedure);

[DllImport("user32.dll")]
static extern IntPtr SetWindowLongPtrW(IntPtr hWnd, int index, WndProc proc);

delegate long WndProc(IntPtr hWnd, uint msg, ulong wParam, long lParam);
