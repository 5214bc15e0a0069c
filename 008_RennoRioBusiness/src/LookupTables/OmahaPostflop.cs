/*
 * Declares part of a static class holding a private integer-to-integer dictionary.
 */
using System;
using System.Collections.Generic;

namespace RennoRio.Business.LookupTables
{
	public static partial class OmahaPostflop
	{
		/// <summary>
		/// Being static and uninitialized here, this field stays null until assigned.
		/// </summary>
		private static Dictionary<Int32, Int32> lookupTable;
	}
}
