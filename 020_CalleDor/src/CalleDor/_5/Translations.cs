/*
 * Declares a partial Translations class with an empty constructor and a nested Languages enum of
 * seven values.
 */
using System.Windows.Forms;

namespace CalleDor._5
{
	public partial class Translations
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Translations()
        {
        }
        /// <summary>
        /// Values are numbered from zero in declared order, so English is 0 and Dutch is 6.
        /// </summary>
        public enum Languages
		{
			English,
			Italian,
			French,
			Spanish,
			Russian,
			German,
			Dutch
		}

	}
}
