using System;
using System.Runtime.InteropServices;

namespace User
{
    // The user32 and gdi32 calls ScreenCapture.ScreenGrabber copies the screen with.
    internal static class UserNative
    {
        [DllImport("user32.dll")] internal static extern int GetSystemMetrics(int index);
        [DllImport("user32.dll")] internal static extern IntPtr GetDesktopWindow();
        [DllImport("user32.dll")] internal static extern IntPtr GetDC(IntPtr hWnd);
        [DllImport("user32.dll")] internal static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
    }
}

namespace Gdi
{
    internal static class GdiNative
    {
        [DllImport("gdi32.dll")] internal static extern IntPtr CreateCompatibleDC(IntPtr hDC);
        [DllImport("gdi32.dll")] internal static extern IntPtr CreateCompatibleBitmap(IntPtr hDC, int width, int height);
        [DllImport("gdi32.dll")] internal static extern IntPtr SelectObject(IntPtr hDC, IntPtr obj);
        [DllImport("gdi32.dll")] internal static extern bool BitBlt(IntPtr dest, int x, int y, int width, int height, IntPtr src, int srcX, int srcY, int rop);
        [DllImport("gdi32.dll")] internal static extern bool DeleteDC(IntPtr hDC);
        [DllImport("gdi32.dll")] internal static extern bool DeleteObject(IntPtr obj);
    }
}
