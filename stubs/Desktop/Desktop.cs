// Stand-in for the window and cursor functions of user32.dll that the plug-in imports (Mouse.cs):
// off Windows there is no desktop, so the cursor, the game window's client area and the active
// window are plain state that the stand-in game sets. The functions keep user32's names and shapes.
// There is one window: the game's, whose handle is Process.GetCurrentProcess().MainWindowHandle
// (0 off Windows), so the hWnd arguments are not looked at.
using System.Drawing;
using System.Runtime.CompilerServices;

public static class Desktop
{
    private static readonly object gate = new();
    private static Point cursor;
    private static Rectangle client;
    private static nint activeWindow;

    /// <summary>Sets the cursor position, in screen coordinates.</summary>
    public static void SetCursor(int x, int y)
    {
        lock (gate)
            cursor = new Point(x, y);
    }

    /// <summary>Sets the game window's client area, in screen coordinates.</summary>
    public static void SetClientArea(int x, int y, int width, int height)
    {
        lock (gate)
            client = new Rectangle(x, y, width, height);
    }

    /// <summary>
    /// Sets the window that has the focus. The game's window is 0 here, so 0 (the start) means the
    /// game is active and any other value that another window is.
    /// </summary>
    public static void SetActiveWindow(nint hWnd)
    {
        lock (gate)
            activeWindow = hWnd;
    }

    public static bool SetCursorPos(int x, int y)
    {
        SetCursor(x, y);
        return true;
    }

    public static bool GetCursorPos(ref Point lpPoint)
    {
        lock (gate)
            lpPoint = cursor;
        return true;
    }

    public static bool ScreenToClient(nint hWnd, ref Point lpPoint)
    {
        lock (gate)
            lpPoint.Offset(-client.X, -client.Y);
        return true;
    }

    /// <summary>
    /// Like user32, gives the client area as left, top, right, bottom relative to itself, so left
    /// and top are 0. TRect is the caller's RECT: four ints in that order.
    /// </summary>
    public static bool GetClientRect<TRect>(nint hWnd, ref TRect lpRect) where TRect : unmanaged
    {
        lock (gate)
            Unsafe.As<TRect, Rect>(ref lpRect) = new Rect { Left = 0, Top = 0, Right = client.Width, Bottom = client.Height };
        return true;
    }

    private struct Rect
    {
        public int Left, Top, Right, Bottom;
    }

    public static nint GetActiveWindow()
    {
        lock (gate)
            return activeWindow;
    }
}
