using System;
using System.Windows.Forms;


namespace CalleDor._
{
	public partial class Mainf : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Runs once, before the first use of any Mainf static member. If any line here throws,
		/// Mainf becomes unusable for the rest of the process.
		/// </summary>
		static Mainf()
		{
			Mainf.currentVersion = 44;
			Mainf.currentVersionReleaseDate = new DateTime(2013, 2, 24);
			Mainf.currentVersionStr = StringTable.StringTable.Get(30056);
			// Each name's index comes from its position in this array, so inserting or reordering
			// entries shifts every later index.
			Mainf.stepNames = new string[] { StringTable.StringTable.Get(30078), StringTable.StringTable.Get(30108), StringTable.StringTable.Get(30138), StringTable.StringTable.Get(30226), StringTable.StringTable.Get(30276), StringTable.StringTable.Get(30322), StringTable.StringTable.Get(30382), StringTable.StringTable.Get(30438), StringTable.StringTable.Get(30474), StringTable.StringTable.Get(30548), StringTable.StringTable.Get(30584), StringTable.StringTable.Get(30660), StringTable.StringTable.Get(30706), StringTable.StringTable.Get(30752), StringTable.StringTable.Get(30798), StringTable.StringTable.Get(30884), StringTable.StringTable.Get(30962), StringTable.StringTable.Get(31022), StringTable.StringTable.Get(31080), StringTable.StringTable.Get(31102), StringTable.StringTable.Get(31170), StringTable.StringTable.Get(31194), StringTable.StringTable.Get(31232), StringTable.StringTable.Get(31280), StringTable.StringTable.Get(31350), StringTable.StringTable.Get(31392), StringTable.StringTable.Get(31442), StringTable.StringTable.Get(31494), StringTable.StringTable.Get(31554), StringTable.StringTable.Get(31638), StringTable.StringTable.Get(31730), StringTable.StringTable.Get(31802), StringTable.StringTable.Get(31874), StringTable.StringTable.Get(31942), StringTable.StringTable.Get(31966), StringTable.StringTable.Get(32026), StringTable.StringTable.Get(32060), StringTable.StringTable.Get(32108), StringTable.StringTable.Get(32160), StringTable.StringTable.Get(32218), StringTable.StringTable.Get(32294), StringTable.StringTable.Get(32318), StringTable.StringTable.Get(32370), StringTable.StringTable.Get(32434), StringTable.StringTable.Get(32528), StringTable.StringTable.Get(32650), StringTable.StringTable.Get(32710), StringTable.StringTable.Get(32806), StringTable.StringTable.Get(32892), StringTable.StringTable.Get(32984), StringTable.StringTable.Get(33052), StringTable.StringTable.Get(33104) };
			Mainf.DefaultText = StringTable.StringTable.Get(33172);
			Mainf.HEMConfigPathForTester = null;
			// Both forms are built during type initialization, on whichever thread first touches a
			// Mainf static.
			Mainf.Session = new PeriodSelection.Forms.PeriodSelectionForm();
			Mainf.Tracking = new ExportOptions.ExportOptionsDialog(true);
		}
	}
}
