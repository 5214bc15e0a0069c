using System;
using System.Runtime.InteropServices;

namespace Optimus {
    internal static class Win32 {
        public const int WM_COPYDATA = 0x004A;

        [StructLayout( LayoutKind.Sequential )]
        public struct COPYDATASTRUCT {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        [DllImport( "user32.dll", EntryPoint = "FindWindow", CharSet = CharSet.Unicode )]
        private static extern IntPtr FindWindowNative( string lpClassName, string lpWindowName );

        [DllImport( "user32.dll", CharSet = CharSet.Unicode )]
        public static extern IntPtr SendMessage( IntPtr hWnd, int Msg, IntPtr wParam, ref COPYDATASTRUCT lParam );

        /// Where user32 is missing (Mono on X11) no listener window can exist.
        public static IntPtr FindWindow( string lpClassName, string lpWindowName ) {
            try {
                return FindWindowNative( lpClassName, lpWindowName );
            } catch( TypeLoadException ) {
                return IntPtr.Zero;
            }
        }
    }
}
