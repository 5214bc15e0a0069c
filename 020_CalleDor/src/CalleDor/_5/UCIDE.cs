/*
 * Answers design-mode and runtime-mode queries from one static Launched flag, which starts false;
 * the component argument is never read.
 */
using Microsoft.Win32;
using System.Windows.Forms;

using System.ComponentModel;

namespace CalleDor._5
{
    class UCIDE
    {
        public static bool Launched = false;

        public static bool IsInRuntimeMode(IComponent component)
        {
            return Launched;
        }

        public static bool IsInDesignMode(IComponent component)
        {
            return !Launched;
        }
    }
}
