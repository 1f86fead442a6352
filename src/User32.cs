using System.Runtime.InteropServices;

/// <summary>
/// The module's user32 imports: PostMessageW posts a message, SendMessageW sends one and returns
/// the window's reply.
/// </summary>
internal static unsafe class User32
{
    [DllImport("user32.dll")]
    public static extern int PostMessageW(HWND__* hWnd, uint msg, ulong wParam, long lParam);

    [DllImport("user32.dll")]
    public static extern long SendMessageW(HWND__* hWnd, uint msg, ulong wParam, long lParam);
}
