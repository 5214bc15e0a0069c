/*
 * Declares the C# bindings for the Java Access Bridge native library and a few user32 window
 * functions, so managed code can inspect and drive Java user interfaces. A caller starts the
 * bridge, turns a window handle into a vmID plus an accessible-context handle, and passes that
 * pair to the query functions, which fill the sequential structs declared here. Events flow the
 * other way: a delegate handed to one of the set...FP functions is called back from native code
 * with the vmID, the event object and the source context. Struct layouts, buffer sizes and calling
 * conventions must match the native side exactly, because the marshaler copies fields by position.
 */
namespace CydaZo;

using System;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// Holds no state of its own; every member is an extern declaration, a marshaling struct or a
/// callback delegate type, so each call goes straight to native code.
/// </summary>
public static class APIFunctions
{
    /// <summary>
    /// DllImport needs a compile-time constant, hence const. The library is loaded on the first
    /// call to any of its functions; if it can't be found, that call throws DllNotFoundException
    /// rather than failing at startup.
    /// </summary>
    public const string WinAccessBridgeDll = "fishfinder/jab/windowsaccessbridge.dll";
    /// <summary>
    /// Used as SizeConst for ByValTStr fields, so it counts characters, not bytes. Under Unicode
    /// marshaling 1024 characters take 2048 bytes inline, and changing either constant shifts every
    /// later field offset in the structs that use it.
    /// </summary>
    public const int MAX_STRING_SIZE = 1024;
    /// <summary>
    /// Buffer length for the shorter text fields; 256 characters occupy 512 bytes inline under
    /// Unicode marshaling.
    /// </summary>
    public const int SHORT_STRING_SIZE = 256;


    /// <summary>
    /// The marshaler builds a native thunk for the delegate passed here, and that thunk is only
    /// valid while the delegate object is alive. The caller must keep a reference to it, for
    /// example in a static field, for as long as the bridge may call it, or native code will call
    /// into a collected delegate.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setMouseClickedFP(MouseClickedDelegate fp);

    /// <summary>
    /// Same registration pattern as the mouse-click handler: one delegate per event kind, replacing
    /// whatever handler was registered before for that kind.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setMouseEnteredFP(MouseEnteredDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setMouseExitedFP(MouseExitedDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setMousePressedFP(MousePressedDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setMouseReleasedFP(MouseReleasedDelegate fp);

    /// <summary>
    /// Focus notifications carry the context that gained focus as ac; that handle belongs to the
    /// Java side and is released with releaseJavaObject under the same vmID once the handler is
    /// done with it.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setFocusGainedFP(FocusGainedDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setFocusLostFP(FocusLostDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setCaretUpdateFP(CaretUpdateDelegate fp);

    /// <summary>
    /// Unlike the other callbacks, the shutdown delegate receives only the vmID, so any contexts
    /// cached for that vmID should be treated as dead when it fires.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setJavaShutdownFP(JavaShutDownDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setMenuCanceledFP(MenuCanceledDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setMenuDeselectedFP(MenuDeselectedDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setMenuSelectedFP(MenuSelectedDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setPopupMenuCanceledFP(PopupMenuCanceledDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setPopupMenuWillBecomeInvisibleFP(PopupMenuWillBecomeInvisibleDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setPopupMenuWillBecomeVisibleFP(PopupMenuWillBecomeVisibleDelegate fp);

    /// <summary>
    /// Registers the handler that receives both the old and the new active descendant as separate
    /// object handles, which is why its delegate has two extra IntPtr parameters.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setPropertyActiveDescendentChangeFP(PropertyActiveDescendentChangeDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setPropertyCaretChangeFP(PropertyCaretChangeDelegate fp);

    /// <summary>
    /// The generic property-change delegate receives the property name and both values as UTF-16
    /// strings copied by the marshaler into managed strings for the call.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setPropertyChangeFP(PropertyChangeDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setPropertyChildChangeFP(PropertyChildChangeDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setPropertyDescriptionChangeFP(PropertyDescriptionChangeDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setPropertyNameChangeFP(PropertyNameChangeDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setPropertySelectionChangeFP(PropertySelectionChangeDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setPropertyStateChangeFP(PropertyStateChangeDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setPropertyTableModelChangeFP(PropertyTableModelChangeDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setPropertyTextChangeFP(PropertyTextChangeDelegate fp);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setPropertyValueChangeFP(PropertyValueChangeDelegate fp);

    /// <summary>
    /// Last of the event registrations; visible-data changes carry no old or new values, only the
    /// source context.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setPropertyVisibleDataChangeFP(PropertyVisibleDataChangeDelegate fp);

    /// <summary>
    /// Binds to FindWindow under another managed name. With no CharSet the default is Ansi, so the
    /// runtime resolves FindWindowA; passing IntPtr.Zero as the first argument means a null class
    /// name, which Win32 treats as matching any class, leaving the search to the caption alone.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
    public static extern IntPtr FindWindowByCaption(IntPtr ZeroOnly, string lpWindowName);

    /// <summary>
    /// windowTitle is typed as IntPtr so callers can pass IntPtr.Zero, which Win32 treats as
    /// matching any title; childAfter of IntPtr.Zero starts the search at the first child of
    /// parentHandle.
    /// </summary>
    [DllImport("user32.dll", SetLastError = true)]
    public static extern IntPtr FindWindowEx(IntPtr parentHandle, IntPtr childAfter, string className,
        IntPtr windowTitle);

    /// <summary>
    /// CharSet.Auto resolves to GetWindowTextW. nMaxCount includes the terminating null, so a
    /// StringBuilder with capacity 256 and nMaxCount 256 holds at most 255 characters; the return
    /// value is the number of characters copied, and 0 means no title or a failure.
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    public static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int  nMaxCount);

    /// <summary>
    /// Both arguments are marshaled as Ansi strings; a null argument matches any value for that
    /// part, and the result is IntPtr.Zero when no top-level window matches.
    /// </summary>
    [DllImport("user32.dll", SetLastError = true)]
    public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

    /// <summary>
    /// Declared with no arguments and no return value; it is called by name from the bridge library
    /// like the other exports.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void Windows_run();

    /// <summary>
    /// Returns the native BOOL marshaled as a 4-byte value into a bool, the default for extern
    /// return types.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern bool shutdownAccessBridge();

    /// <summary>
    /// Has to succeed before the other bridge functions return meaningful results; a false return
    /// means the bridge could not start.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern bool initializeAccessBridge();

    /// <summary>
    /// Lets a caller filter window handles before asking for a context, since
    /// getAccessibleContextFromHWND only yields something useful for Java windows.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern bool isJavaWindow(IntPtr hwnd);

    /// <summary>
    /// Frees the Java-side reference behind a handle. The vmID must be the one that came with the
    /// handle, and the handle must not be used again after this call.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void releaseJavaObject(int vmID, IntPtr javaObject);


    /// <summary>
    /// The text is always sent as a null-terminated UTF-16 string because of the explicit LPWStr,
    /// regardless of the CharSet on the import.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void setTextContents(int vmID, IntPtr ac,
        [MarshalAs(UnmanagedType.LPWStr)] string text);

    /// <summary>
    /// Fills the struct in place through the ref parameter; the return value reports whether the
    /// bridge answered for that vmID.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern bool getVersionInfo(int vmID, ref VersionInfo versionInfo);

    /// <summary>
    /// Takes one window handle and returns another, so repeated calls can walk a sequence of Java
    /// windows; IntPtr.Zero is how an absent window is represented.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern IntPtr getNextJavaWindow(IntPtr hwnd);

    /// <summary>
    /// Four inline 256-character UTF-16 buffers, 512 bytes each, 2048 bytes in total; the field
    /// order must match the native struct because sequential layout copies by position.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct VersionInfo
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        private string VMversion;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        private string bridgeJavaClassVersion;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        private string bridgeJavaDLLVersion;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        private string bridgeWinDLLVersion;
    }

    /// <summary>
    /// Filled by getAccessibleContextInfo. Under Unicode marshaling its size is 2×2048 bytes for
    /// name and description, plus 4×512 for the short strings, plus 6 ints and 5 BOOLs at 4 bytes
    /// each: 4096 + 2048 + 24 + 20 = 6188 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct AccessibleContextInfo
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_STRING_SIZE)]
        public string name;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_STRING_SIZE)]
        public string description;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SHORT_STRING_SIZE)]
        public string role;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SHORT_STRING_SIZE)]
        public string role_en_US;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SHORT_STRING_SIZE)]
        public string states;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SHORT_STRING_SIZE)]
        public string states_en_US;

        /// <summary>
        /// I4 pins each integer to exactly 4 bytes, matching a native int.
        /// </summary>
        [MarshalAs(UnmanagedType.I4)] public int indexInParent;

        [MarshalAs(UnmanagedType.I4)] public int childrenCount;

        [MarshalAs(UnmanagedType.I4)] public int x;

        [MarshalAs(UnmanagedType.I4)] public int y;

        [MarshalAs(UnmanagedType.I4)] public int width;

        [MarshalAs(UnmanagedType.I4)] public int height;

        /// <summary>
        /// UnmanagedType.Bool marshals each flag as a 4-byte Win32 BOOL, not a 1-byte C++ bool, so
        /// nonzero reads back as true.
        /// </summary>
        [MarshalAs(UnmanagedType.Bool)] public bool accessibleComponent;

        [MarshalAs(UnmanagedType.Bool)] public bool accessibleAction;

        [MarshalAs(UnmanagedType.Bool)] public bool accessibleSelection;

        [MarshalAs(UnmanagedType.Bool)] public bool accessibleText;

        [MarshalAs(UnmanagedType.Bool)] public bool accessibleInterfaces;
    }

    /// <summary>
    /// Both outputs are written only by native code. A false return means no context was obtained
    /// and the out values must not be used; on success, the vmID and ac pair is what every query
    /// function below expects.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern bool getAccessibleContextFromHWND(IntPtr window, out int vmID, out IntPtr ac);

    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern IntPtr getHWNDFromAccessibleContext(int vmID, IntPtr ac);

    /// <summary>
    /// Two handles can differ numerically yet refer to the same Java object, so identity has to be
    /// checked on the Java side instead of by comparing IntPtr values.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern bool isSameObject(int vmID, IntPtr ac1, IntPtr ac2);

    /// <summary>
    /// Searches under acparent for a context at the point x, y and writes it to ac; the result is
    /// only valid when the call returns true.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern bool getAccessibleContextAt(int vmID, IntPtr acparent, int x, int y, out IntPtr ac);

    /// <summary>
    /// Returns a new handle for the child at index, which should fall between 0 and childrenCount
    /// from the parent's AccessibleContextInfo minus 1.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern IntPtr getAccessibleChildFromContext(int vmID, IntPtr ac, int index);

    /// <summary>
    /// Takes a raw pointer for the window, so callers must compile with unsafe code enabled and use
    /// an unsafe context to call it.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern unsafe bool getAccessibleContextWithFocus(void* window, out int vmID, out IntPtr ac);

    /// <summary>
    /// Returns a new handle that, like other handles from the bridge, is released with
    /// releaseJavaObject once it is no longer needed.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern IntPtr getAccessibleParentFromContext(int vmID, IntPtr ac);

    /// <summary>
    /// Writes the context's description into the struct passed by ref; the string fields are copied
    /// out of their fixed-size inline buffers.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern bool getAccessibleContextInfo(int vmID, IntPtr accessibleContext, ref AccessibleContextInfo aci);

    /// <summary>
    /// Three 4-byte ints, 12 bytes in all. indexAtPoint refers to the character under the x, y
    /// passed to getAccessibleTextInfo.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct AccessibleTextInfo
    {
        public int charCount;
        public int caretIndex;
        public int indexAtPoint;
    }

    /// <summary>
    /// CharSet.Auto resolves to Unicode on Windows, so these buffers hold 1, 256 and 1024 UTF-16
    /// characters and the struct must be passed by ref for the native side to fill it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct AccessibleTextItemsInfo
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1)]
        public string letter;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SHORT_STRING_SIZE)]
        public string word;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_STRING_SIZE)]
        public string sentence;
    }

    /// <summary>
    /// Filled through an unmanaged pointer by getAccessibleTextAttributes. Under Unicode marshaling
    /// its size works out to 6 BOOLs (24 bytes), 3×512 bytes of strings (1536), 3 ints (12), 6
    /// floats (24) and a 2048-byte string: 3644 bytes, which Marshal.SizeOf returns for the buffer
    /// allocation.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct AccessibleTextAttributesInfo
    {
        /// <summary>
        /// These bools have no MarshalAs, so the default struct marshaling applies and each becomes
        /// a 4-byte Win32 BOOL.
        /// </summary>
        public bool bold;
        public bool italic;
        public bool underline;
        public bool strikethrough;
        public bool superscript;
        public bool subscript;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string backgroundColor;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string foregroundColor;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string fontFamily;

        public int fontSize;

        public int alignment;

        public int bidiLevel;

        /// <summary>
        /// Indents and spacing are native 4-byte floats, so they stay float here; widening them to
        /// double would shift every later field.
        /// </summary>
        public float firstLineIndent;
        public float leftIndent;
        public float rightIndent;

        public float lineSpacing;

        public float spaceAbove;
        public float spaceBelow;

        /// <summary>
        /// Holds the attributes joined as one string, up to 1024 characters with the terminator
        /// included.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_STRING_SIZE)]
        public string fullAttributesString;
    }

    /// <summary>
    /// textInfo is a raw pointer, not a ref struct: the caller allocates unmanaged memory of
    /// Marshal.SizeOf of AccessibleTextInfo, passes it here, reads the result back with
    /// Marshal.PtrToStructure and frees the memory afterwards.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern bool getAccessibleTextInfo(int vmID, IntPtr AccessibleContext, IntPtr textInfo, int x, int y);

    /// <summary>
    /// Returns the letter, word and sentence around the character at index, written into the struct
    /// passed by ref.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern bool
        getAccessibleTextItems(int vmID, IntPtr AccessibleContext, ref AccessibleTextItemsInfo textItems, int index);

    /// <summary>
    /// Uses the same caller-allocated pointer pattern as getAccessibleTextInfo, with a buffer sized
    /// for AccessibleTextAttributesInfo (3644 bytes under Unicode marshaling).
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern bool getAccessibleTextAttributes(int vmID, IntPtr AccessibleContext, int index,
        IntPtr attributes);

    /// <summary>
    /// Entry-point lookup only appends an A or W suffix when ExactSpelling is false; it never
    /// changes case, so the exported name has to match this spelling.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern bool GetAccessibleTextSelectionInfo(int vmID, IntPtr AccessibleContext, int index,
        ref AccessibleTextInfo ti);

    /// <summary>
    /// Adds the child at index i to the selection of the given selectable context; nothing comes
    /// back, so success is not reported.
    /// </summary>
    [DllImport(WinAccessBridgeDll, CharSet = CharSet.Auto, ExactSpelling = false,
        CallingConvention = CallingConvention.Cdecl, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern void addAccessibleSelectionFromContext(int vmID, IntPtr accessibleSelection, int i);

    /// <summary>
    /// Every event delegate is Cdecl so its native thunk matches the convention the bridge uses
    /// when it calls back. jevent and ac are Java object handles owned by the bridge side.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void CaretUpdateDelegate(int vmID, IntPtr jevent, IntPtr ac);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void FocusGainedDelegate(int vmID, IntPtr jevent, IntPtr ac);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void FocusLostDelegate(int vmID, IntPtr jevent, IntPtr ac);

    /// <summary>
    /// The only callback without event or source handles; vmID is all that identifies which Java
    /// side went away.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void JavaShutDownDelegate(int vmID);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void MenuCanceledDelegate(int vmID, IntPtr jevent, IntPtr ac);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void MenuDeselectedDelegate(int vmID, IntPtr jevent, IntPtr ac);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void MenuSelectedDelegate(int vmID, IntPtr jevent, IntPtr ac);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void MouseClickedDelegate(int vmID, IntPtr jevent, IntPtr ac);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void MouseEnteredDelegate(int vmID, IntPtr jevent, IntPtr ac);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void MouseExitedDelegate(int vmID, IntPtr jevent, IntPtr ac);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void MousePressedDelegate(int vmID, IntPtr jevent, IntPtr ac);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void MouseReleasedDelegate(int vmID, IntPtr jevent, IntPtr ac);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void PopupMenuCanceledDelegate(int vmID, IntPtr jevent, IntPtr ac);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void PopupMenuWillBecomeInvisibleDelegate(int vmID, IntPtr jevent, IntPtr ac);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void PopupMenuWillBecomeVisibleDelegate(int vmID, IntPtr jevent, IntPtr ac);

    /// <summary>
    /// Besides the event and source, this callback gets handles for the previous and the new active
    /// descendant; either may be IntPtr.Zero when there was or is no such descendant.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void PropertyActiveDescendentChangeDelegate(int vmID, IntPtr jevent, IntPtr ac,
        IntPtr oldActiveDescendent, IntPtr newActiveDescendent);

    /// <summary>
    /// Positions arrive as plain ints, so no handle or string cleanup is involved for this event.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void PropertyCaretChangeDelegate(int vmID, IntPtr jevent, IntPtr ac, int oldPosition,
        int newPosition);

    /// <summary>
    /// All three strings are marshaled from null-terminated UTF-16 into managed strings before the
    /// handler runs, so the handler can keep them after returning.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void PropertyChangeDelegate(int vmID, IntPtr jevent, IntPtr ac,
        [MarshalAs(UnmanagedType.LPWStr)] string property, [MarshalAs(UnmanagedType.LPWStr)] string oldValue,
        [MarshalAs(UnmanagedType.LPWStr)] string newValue);

    /// <summary>
    /// oldChild and newChild are object handles like ac, not indexes, and are compared with
    /// isSameObject rather than by value.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void PropertyChildChangeDelegate(int vmID, IntPtr jevent, IntPtr ac, IntPtr oldChild,
        IntPtr newChild);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void PropertyDescriptionChangeDelegate(int vmID, IntPtr jevent, IntPtr ac,
        [MarshalAs(UnmanagedType.LPWStr)] string oldDescription, [MarshalAs(UnmanagedType.LPWStr)] string newDescription);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void PropertyNameChangeDelegate(int vmID, IntPtr jevent, IntPtr ac,
        [MarshalAs(UnmanagedType.LPWStr)] string oldName, [MarshalAs(UnmanagedType.LPWStr)] string newName);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void PropertySelectionChangeDelegate(int vmID, IntPtr jevent, IntPtr ac);

    /// <summary>
    /// State strings arrive as UTF-16 text and are converted into managed strings for the call.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void PropertyStateChangeDelegate(int vmID, IntPtr jevent, IntPtr ac,
        [MarshalAs(UnmanagedType.LPWStr)] string oldState, [MarshalAs(UnmanagedType.LPWStr)] string newState);

    /// <summary>
    /// Table-model old and new values come as raw pointers, not strings, so reading them takes
    /// further native calls.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void PropertyTableModelChangeDelegate(int vmID, IntPtr jevent, IntPtr ac, IntPtr oldValue,
        IntPtr newValue);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void PropertyTextChangeDelegate(int vmID, IntPtr jevent, IntPtr ac);

    /// <summary>
    /// Old and new values are delivered as managed strings converted from UTF-16, matching the
    /// value-change signature the bridge calls.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void PropertyValueChangeDelegate(int vmID, IntPtr jevent, IntPtr ac,
        [MarshalAs(UnmanagedType.LPWStr)] string oldValue, [MarshalAs(UnmanagedType.LPWStr)] string newValue);

    /// <summary>
    /// Carries only the event and source handles; a handler has to query the context again to learn
    /// what data became visible.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void PropertyVisibleDataChangeDelegate(int vmID, IntPtr jevent, IntPtr ac);
}
