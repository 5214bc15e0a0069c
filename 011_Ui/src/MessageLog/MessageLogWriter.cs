using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace MessageLog
{
	/// <summary>
	/// Appends timestamped lines to JaldaVio.log beside the program; isError marks a line as an error.
	/// </summary>
	internal class MessageLogWriter
	{
		internal static string LogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JaldaVio.log");

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void WriteInfo(string message)
		{
			MessageLogWriter.WriteMessage(message, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteMessage(string message, bool isError)
		{
			lock (MessageLogWriter.LogPath)
			{
				File.AppendAllText(MessageLogWriter.LogPath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + (isError ? "ERROR " : "") + message + Environment.NewLine);
			}
		}
	}
}
