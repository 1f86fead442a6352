/*
 * Checks how the callback talks to its host window: a procedure on handle 1 records each
 * WM_COMMAND pair and returns the settable reply, and each test compares what arrives or what
 * comes back.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CloudStoragePicker.WPFUI;
using Xunit;

public class NativeWpfCallbackTests
{
    private delegate long WndProc(IntPtr hWnd, uint msg, ulong wParam, long lParam);

    [DllImport("user32.dll")]
    private static extern IntPtr SetWindowLongPtrW(IntPtr hWnd, int index, WndProc proc);

    private readonly List<(ulong, long)> received = new();
    /// <summary>
    /// Kept in a field so the delegate stays reachable while native code may still call it.
    /// </summary>
    private readonly WndProc procedure;
    private long reply;

    public NativeWpfCallbackTests()
    {
        procedure = (hWnd, msg, wParam, lParam) =>
        {
            if (msg == 273)
                received.Add((wParam, lParam));
            return reply;
        };
        SetWindowLongPtrW(1, -4, procedure);
    }

    [Fact]
    public void EventsArriveAsCommandsWithPackedPayload()
    {
        var callback = NativeWpfCallbackFactory.Create(1);
        callback.OnFilePaneMaximizeButton(false, true);
        callback.OnFilePaneSelectionChanged(5);
        callback.OnActionButtonStateChange((ActionPaneButtonID)3, true);
        callback.OnActionButtonClick((ActionPaneButtonID)3);
        callback.OnPaneTabStops(9000, 7);
        // The second flag or the id goes in the high 16 bits and the first flag or state in the
        // low ones, so id 3 with true gives 0x30001; tab stops pass through unchanged.
        Assert.Equal(new (ulong, long)[] { (9942, 0x10000), (9954, 5), (9971, 0x30001), (9973, 0x30000), (9000, 7) }, received);
    }

    [Theory]
    [InlineData(1, true)]
    [InlineData(2, false)]
    public void RepliesCountOnlyWhenExactlyOne(long windowReply, bool expected)
    {
        // A reply of 2 shows that a nonzero reply other than 1 still gives false.
        reply = windowReply;
        var callback = NativeWpfCallbackFactory.Create(1);
        Assert.Equal(expected, callback.OnCreateDownloadList());
        Assert.Equal(expected, callback.OnOptionButtonClick((ActionPaneButtonID)3));
    }
}
