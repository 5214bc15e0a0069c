/*
 * Groups a serial number and a product key with static key parts and a per-instance computed key.
 * As the methods stand, BuildKey and ComputeKey return null, and SetProductKey and SetSerialNumber
 * change no field.
 */
using System.Runtime.CompilerServices;

namespace Licensing;

internal class SerialKeyHelper
{
	internal long SerialNumber;
	internal string ProductKey;
	private static string firstKeyPart;
	private static string secondKeyPart;
	private string computedKey;
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal void SetProductKey(string productKey){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal string BuildKey(){ return null; }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private string ComputeKey(long serialNumber,string keyPart){ return null; }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SetSerialNumber(long serialNumber){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	public SerialKeyHelper(){ }
}
