using System.Collections.Generic;
using System.Windows.Forms;

namespace App.Forms
{
    partial class StatsPanel : UserControl
    {
        internal static PeriodSelection.Forms.PeriodSelectionForm ConfigStore;
        internal static ExportOptions.ExportOptionsDialog StartupLogger;
        internal static List<string> ExcludedNames;

        /// <summary>
        /// Static constructor: runs once, before the first access to any static member or the first
        /// instance, so all three fields are set before any panel uses them. If it throws, the type
        /// becomes unusable for the rest of the process.
        /// </summary>
        static StatsPanel()
        {
            // One form instance shared by every panel; settings made through it are seen by all.
            ConfigStore = new PeriodSelection.Forms.PeriodSelectionForm();
            StartupLogger = new ExportOptions.ExportOptionsDialog(true);
            string[] c = new string[8];
            c[0] = yFhtasJWjh7Qt5S5K44.StringTable.G5uvKZJvJ(143358);
            c[1] = yFhtasJWjh7Qt5S5K44.StringTable.G5uvKZJvJ(143372);
            c[2] = yFhtasJWjh7Qt5S5K44.StringTable.G5uvKZJvJ(143384);
            c[3] = yFhtasJWjh7Qt5S5K44.StringTable.G5uvKZJvJ(143416);
            c[4] = yFhtasJWjh7Qt5S5K44.StringTable.G5uvKZJvJ(143430);
            c[5] = yFhtasJWjh7Qt5S5K44.StringTable.G5uvKZJvJ(143466);
            c[6] = yFhtasJWjh7Qt5S5K44.StringTable.G5uvKZJvJ(143502);
            c[7] = yFhtasJWjh7Qt5S5K44.StringTable.G5uvKZJvJ(143538);
            // The list copies the eight entries of the array.
            ExcludedNames = new List<string>(c);
        }
    }
}
