/*
 * Marks a class for licensing through DeployLX's SecureLicenseManager and exposes a fixed string
 * constant.
 */
using System.Runtime.CompilerServices;

[assembly: System.Reflection.AssemblyVersionAttribute("1.0.0.0")]

namespace LBLIMITHM2_X
{
    [System.ComponentModel.LicenseProvider(typeof(DeployLX.Licensing.v5.SecureLicenseManager))]
    public class RegistrationHelper
    {
        /// <summary>
        /// As a const, this value is compiled into every assembly that references it.
        /// </summary>
        public const string hash = "$m|+mFkzF$?Q),(yiXG=U~vO13Cda.+ZPLy{@]n{gXozj-BV8jRQ*8w^¶dVTyJ4O6E~9+OkrJATE}^BaA20IS}yGToV§Qz7=Q[]./J|x2UnF@FFc;qi8:xRE";
        /// <summary>
        /// NoInlining keeps this empty constructor a separate call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RegistrationHelper() { }
    }
}
