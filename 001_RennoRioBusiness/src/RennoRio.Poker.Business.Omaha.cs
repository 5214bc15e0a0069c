/*
 * Declares a partial class whose public constructor is empty and never inlined.
 */
using System.Runtime.CompilerServices;

namespace RennoRio.Business
{
    public partial class zOmahaHandValues
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public zOmahaHandValues()
        {
        }
    }
}
