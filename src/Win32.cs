/*
 * Declares three native calls for giving a window rounded corners: one builds a rounded-rectangle
 * region, one attaches a region to a window handle, and one deletes a GDI object.
 */
using System;
using System.Runtime.InteropServices;

namespace LedControl
{
    //窗体圆角所用的系统函数，区域句柄用 int
    public static class Win32
    {
        [DllImport("gdi32.dll")]
        public static extern int CreateRoundRectRgn(int x1, int y1, int x2, int y2, int x3, int y3);

        [DllImport("user32.dll")]
        public static extern int SetWindowRgn(IntPtr hWnd, int hRgn, bool bRedraw);

        [DllImport("gdi32.dll")]
        public static extern int DeleteObject(int hObject);
    }
}
