/* Stand-in for Windows' user32 on machines without it: one window, no message queue. */
typedef long (*WndProc)(void *, unsigned int, unsigned long, long);

static void *window;
static WndProc procedure;

long SetWindowLongPtrW(void *hWnd, int index, long proc)
{
    if (index != -4)
        return 0;
    WndProc previous = hWnd == window ? procedure : 0;
    window = hWnd;
    procedure = (WndProc)proc;
    return (long)previous;
}

long SendMessageW(void *hWnd, unsigned int msg, unsigned long wParam, long lParam)
{
    return hWnd == window && procedure ? procedure(hWnd, msg, wParam, lParam) : 0;
}

int PostMessageW(void *hWnd, unsigned int msg, unsigned long wParam, long lParam)
{
    SendMessageW(hWnd, msg, wParam, lParam);
    return hWnd == window && procedure;
}
