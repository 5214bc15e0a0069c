using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Launch;

internal static class Program
{
	/// <summary>
	/// STAThread is required because Windows Forms and its COM-based controls need a
	/// single-threaded apartment.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[STAThread]
	private static void Main(){ }
}
