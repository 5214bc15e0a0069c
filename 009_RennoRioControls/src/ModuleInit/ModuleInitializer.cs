/*
 * Declares a class whose Initialize method and both constructors have empty bodies, each marked
 * never to be inlined.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace ModuleInit
{
    class ModuleInitializer
    {
        static bool initialized;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ModuleInitializer() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ModuleInitializer() { }
    }
}
