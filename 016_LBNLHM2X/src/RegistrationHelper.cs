/*
 * Holds a license data string as a public constant and names the DeployLX SecureLicenseManager as
 * this class's license provider.
 */
#pragma warning disable 1591  // Disable warnings that notify about public members not having XML comments.
namespace LBNLHM2_X
{
  [System.ComponentModel.LicenseProvider(typeof(DeployLX.Licensing.v5.SecureLicenseManager))]
  public class RegistrationHelper
  {
    // This string holds all of the protected license information.
    public const string hash = "jK\u00B6~]HJeVd,i,A=g7b~~Uv§_qV}X0}zUr`kJkX6@8+/GdD?r}L7-)kg~byQE4hkakRA&Y#CO$S\'~|26$%*+~?8-[4K\'VLc/Xe[n+$!GQj@ZG&n*V@Fb&K;N8nLJBU8.[7=\u00A7acP=abvF3oa`0\u00B6}gkDw~QWGrO[2GBS$Q7|";

    /// <summary>
    /// NoInlining keeps this empty constructor a separate call on the stack instead of being merged
    /// into its callers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public RegistrationHelper()
    {
    }
  }
}
