using System.Runtime.InteropServices;

/// <summary>
/// The module's user32 imports: b posts a message, c sends one and returns the window's reply.
/// </summary>
internal static unsafe class Module1
{
    [DllImport("user32.dll", EntryPoint = "PostMessageW")]
    public static extern int b(HWND__* hWnd, uint msg, ulong wParam, long lParam);

    [DllImport("user32.dll", EntryPoint = "SendMessageW")]
    public static extern long c(HWND__* hWnd, uint msg, ulong wParam, long lParam);
}
