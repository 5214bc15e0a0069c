/*
 * Ties an empty, publicly constructible class to SecureLicenseManager for license checks, and
 * exposes a constant string.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DeployLX.Licensing.v5;

namespace LBPLOHM2_X
{
	/// <summary>
	/// LicenseProvider tells LicenseManager.Validate to use SecureLicenseManager for this type.
	/// </summary>
	[LicenseProvider(typeof(SecureLicenseManager))]
	public class RegistrationHelper
	{
		/// <summary>
		/// As a const, its value is copied into referencing assemblies at build time.
		/// </summary>
		public const string hash = "$m|+m!GGi{}y4l~y[UoOTFaYw/UX@fb3P4Xtx§F'0*§{MbP§-o&?}Z2Bnr¶n)OAm:oD|*4FE2b,f1q{A[}to$seNd{q7(E7IQ]f3qVV*§V8f4X:4]g9IE:9lo|PkV?W§`x*1vNt";

		/// <summary>
		/// NoInlining keeps this constructor a separate call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RegistrationHelper()
		{
		}
	}
}
