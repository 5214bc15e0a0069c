using System;
using System.IO;

namespace LibCC {
    /// Writes the worker's log lines; a scope writes its message on entry and on exit.
    public static class Log {
        public static TextWriter Writer = Console.Out;

        public static void Message( string format, params object[] args ) {
            string text = args.Length == 0 ? format : string.Format( format, args );
            lock( typeof( Log ) ) {
                Writer.WriteLine( "{0:HH:mm:ss.fff} {1}", DateTime.Now, text );
            }
        }

        public static void Message( Exception ex, string format, params object[] args ) {
            Message( "{0}: {1}", args.Length == 0 ? format : string.Format( format, args ), ex );
        }

        public static void PrivateMessage( string format, params object[] args ) {
            Message( format, args );
        }

        public class ScopeMessage : IDisposable {
            private readonly string text;
            public ScopeMessage( string format, params object[] args ) {
                text = args.Length == 0 ? format : string.Format( format, args );
                Message( "{ " + text );
            }
            public void Dispose() {
                Message( "} " + text );
            }
        }
    }
}
