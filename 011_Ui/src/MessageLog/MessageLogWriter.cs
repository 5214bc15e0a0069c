using System.Runtime.CompilerServices;

namespace MessageLog
{
	/// <summary>
	/// Both writers return without recording anything, whatever message is passed.
	/// </summary>
	internal class MessageLogWriter
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void WriteInfo(string message)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteMessage(string message, bool flag)
		{
		}
	}
}
