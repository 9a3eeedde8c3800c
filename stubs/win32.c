/* Windows API stand-in for LedControl under Mono: this machine has no user32.dll or gdi32.dll.
   Exports the four calls that the program makes and answers as Windows does on success;
   it draws nothing and moves no window. Mono loads it as libwin32.so (src/App.config). */

/* user32: the window drag, WM_NCLBUTTONDOWN; 0 when the message was processed. */
int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    return 0;
}

/* gdi32: a new region handle, never 0. */
int CreateRoundRectRgn(int x1, int y1, int x2, int y2, int w, int h)
{
    static int next_region;
    return ++next_region;
}

/* user32: nonzero on success. */
int SetWindowRgn(void *hWnd, int hRgn, int bRedraw)
{
    return 1;
}

/* gdi32: nonzero on success. */
int DeleteObject(int hObject)
{
    return 1;
}
