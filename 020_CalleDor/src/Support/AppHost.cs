/*
 * Empty internal class with only a public parameterless constructor and no state.
 */
using CalleDor._5;
using CalleDor._5.Parse;
using CalleDor._5.Properties;
using Microsoft.Practices.Unity;
using System.Runtime.CompilerServices;
namespace Support
{
	internal class AppHost
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AppHost()
		{
		}
	}
}
