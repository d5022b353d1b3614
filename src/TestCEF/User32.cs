/*
 * Declares P/Invoke bindings to user32.dll for work on window handles: testing parent and child,
 * reading and writing window long values, reading client and window rectangles, enumerating child
 * windows, moving, and repainting. Three enums supply the flag values. SetWindowLong takes
 * SetWindowLongFlags, so style and extended-style bits share one type and several names alias the
 * same bit.
 */
using System;
using System.Runtime.InteropServices;
namespace TestCEF
{
#pragma warning disable CS1591
class User32
    {
    /// <summary>
    /// Sequential layout keeps the four ints in declaration order to match the native rectangle;
    /// Right and Bottom are edges, not sizes, so width is Right minus Left.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RECT
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
    }

    [DllImport("user32.dll", EntryPoint = "IsChild")]
    public static extern bool IsChild
    (
        IntPtr hWndParent,
        IntPtr hWnd
    );

    [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
    public static extern int GetWindowLong
    (
        IntPtr hWnd,
        WindowLongIndexFlags nIndex
    );


    /// <summary>
    /// Returns the previous value; writing GWL_STYLE replaces every style bit at once, so read the
    /// current value first and OR in changes to keep the rest.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
    public static extern int SetWindowLong
    (
        IntPtr hWnd,
        WindowLongIndexFlags nIndex,
        SetWindowLongFlags dwNewLong
    );

    /// <summary>
    /// Left and Top come back as 0 here, so Right and Bottom give the client width and height.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "GetClientRect")]
    public static extern bool GetClientRect
    (
        IntPtr hwnd,
        out RECT lpRect
    );

    /// <summary>
    /// Gives screen coordinates that include the frame, unlike GetClientRect.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "GetWindowRect")]
    public static extern bool GetWindowRect
    (
        IntPtr hWnd,
        out RECT lpRect
    );

    /// <summary>
    /// The callback is a raw IntPtr, so a managed delegate must be turned into a function pointer
    /// and kept referenced until the call returns.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "EnumChildWindows")]
    public static extern bool EnumChildWindows
    (
        IntPtr hWndParent,
        IntPtr lpEnumFunc,
        IntPtr lParam
    );

    /// <summary>
    /// For a child window, X and Y are relative to the parent's client area.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "MoveWindow")]
    public static extern bool MoveWindow
    (
        IntPtr hWnd,
        int X,
        int Y,
        int nWidth,
        int nHeight,
        bool bRepaint
    );

    [DllImport("user32.dll", EntryPoint = "UpdateWindow")]
    public static extern bool UpdateWindow
    (
        IntPtr hWnd
    );

    //32 and 64 bit
    [Flags]
    public enum SetWindowLongFlags : uint
    {
        /// <summary>
        /// Names share values because style (WS_) and extended style (WS_EX_) bits overlap, e.g.
        /// WS_MAXIMIZEBOX, WS_TABSTOP and WS_EX_CONTROLPARENT are all 0x10000; meaning depends on
        /// whether the value goes to GWL_STYLE or GWL_EXSTYLE.
        /// </summary>
        WS_OVERLAPPED = 0x0,
        WS_TILED = 0x0,
        WS_EX_LEFT = 0x0,
        WS_EX_LTRREADING = 0x0,
        WS_EX_RIGHTSCROLLBAR = 0x0,
        WS_EX_DLGMODALFRAME = 0x1,
        WS_EX_NOPARENTNOTIFY = 0x4,
        WS_EX_TOPMOST = 0x8,
        WS_EX_ACCEPTFILES = 0x10,
        WS_EX_TRANSPARENT = 0x20,
        WS_EX_MDICHILD = 0x40,
        WS_EX_TOOLWINDOW = 0x80,
        WS_EX_WINDOWEDGE = 0x100,
        /// <summary>
        /// 392 is 0x188, that is WS_EX_WINDOWEDGE | WS_EX_TOOLWINDOW | WS_EX_TOPMOST (0x100 + 0x80
        /// + 0x8).
        /// </summary>
        WS_EX_PALETTEWINDOW = 392,
        WS_EX_CLIENTEDGE = 0x200,
        /// <summary>
        /// 768 is 0x300, that is WS_EX_WINDOWEDGE | WS_EX_CLIENTEDGE.
        /// </summary>
        WS_EX_OVERLAPPEDWINDOW = 768,
        WS_EX_CONTEXTHELP = 0x400,
        WS_EX_RIGHT = 0x1000,
        WS_EX_RTLREADING = 0x2000,
        WS_EX_LEFTSCROLLBAR = 0x4000,
        WS_TABSTOP = 0x10000,
        WS_MAXIMIZEBOX = 0x10000,
        WS_EX_CONTROLPARENT = 0x10000,
        WS_GROUP = 0x20000,
        WS_MINIMIZEBOX = 0x20000,
        WS_EX_STATICEDGE = 0x20000,
        WS_THICKFRAME = 0x40000,
        WS_SIZEBOX = 0x40000,
        WS_EX_APPWINDOW = 0x40000,
        WS_SYSMENU = 0x80000,
        WS_EX_LAYERED = 0x80000,
        WS_HSCROLL = 0x100000,
        WS_EX_NOINHERITLAYOUT = 0x100000,
        WS_VSCROLL = 0x200000,
        WS_DLGFRAME = 0x400000,
        WS_EX_LAYOUTRTL = 0x400000,
        WS_BORDER = 0x800000,
        /// <summary>
        /// 12582912 is 0xC00000, that is WS_BORDER | WS_DLGFRAME.
        /// </summary>
        WS_CAPTION = 12582912,
        WS_MAXIMIZE = 0x1000000,
        WS_CLIPCHILDREN = 0x2000000,
        WS_EX_COMPOSITED = 0x2000000,
        WS_CLIPSIBLINGS = 0x4000000,
        WS_DISABLED = 0x8000000,
        WS_EX_NOACTIVATE = 0x8000000,
        WS_VISIBLE = 0x10000000,
        WS_MINIMIZE = 0x20000000,
        WS_ICONIC = 0x20000000,
        WS_CHILD = 0x40000000,
        /// <summary>
        /// 0x80000000 fits only because the base type is uint; as an int it would be negative.
        /// </summary>
        WS_POPUP = 2147483648u

    }


    //32 and 64 bit
    [Flags]
    public enum WindowStyles : uint
    {
        WS_OVERLAPPED = 0x0,
        WS_MAXIMIZEBOX = 0x10000,
        WS_TABSTOP = 0x10000,
        WS_GROUP = 0x20000,
        WS_MINIMIZEBOX = 0x20000,
        WS_SIZEFRAME = 0x40000,
        WS_SYSMENU = 0x80000,
        WS_HSCROLL = 0x100000,
        WS_VSCROLL = 0x200000,
        WS_DLGFRAME = 0x400000,
        WS_BORDER = 0x800000,
        WS_CAPTION = 12582912,
        /// <summary>
        /// 13565952 is 0xCF0000: WS_CAPTION | WS_SYSMENU | WS_SIZEFRAME | WS_MINIMIZEBOX |
        /// WS_MAXIMIZEBOX.
        /// </summary>
        WS_OVERLAPPEDWINDOW = 13565952,
        WS_MAXIMIZE = 0x1000000,
        WS_CLIPCHILDREN = 0x2000000,
        WS_CLIPSIBLINGS = 0x4000000,
        WS_DISABLED = 0x8000000,
        WS_VISIBLE = 0x10000000,
        WS_MINIMIZE = 0x20000000,
        WS_CHILD = 0x40000000,
        WS_POPUP = 0x80000000u,
        /// <summary>
        /// 2156396544 is 0x80880000: WS_POPUP | WS_BORDER | WS_SYSMENU.
        /// </summary>
        WS_POPUPWINDOW = 2156396544
    }

    [Flags]
    public enum WindowLongIndexFlags : int
    {
        /// <summary>
        /// Negative indexes select fields of the window itself, and the GWL_ and GWLP_ names alias
        /// the same values; the DWLP_ offsets are non-negative and index a dialog's extra bytes.
        /// </summary>
        GWL_USERDATA = -21,
        GWLP_USERDATA = -21,

        GWL_EXSTYLE = -20,

        GWL_STYLE = -16,

        GWL_ID = -12,
        GWLP_ID = -12,

        GWLP_HWNDPARENT = -8,

        GWLP_HINSTANCE = -6,

        GWL_WNDPROC = -4,
        GWLP_WNDPROC = -4,

        DWLP_MSGRESULT = 0,

        DWLP_DLGPROC = 4,

        DWLP_USER = 8
    }
    }
#pragma warning restore CS1591
}
