using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace App.Bootstrap
{
    /// <summary>
    /// The static constructor runs Bootstrap2.Bootstrap2.Run once, before the first use of this
    /// type.
    /// </summary>
    internal class Bootstrapper
    {
        /// <summary>
        /// Empty on purpose; calling it only forces the static constructor to run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Bootstrapper()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static Bootstrapper()
        {
            Bootstrap2.Bootstrap2.Run();
        }
    }
}
