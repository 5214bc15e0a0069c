using System.Collections.Generic;
using System.Windows.Forms;

namespace App.Controls
{
	internal partial class ResultsPanel : UserControl
	{
		internal static PeriodSelection.Forms.PeriodSelectionForm State;

		internal static ExportOptions.ExportOptionsDialog Options;

		internal static List<string> ResourceNames;

		/// <summary>
		/// Runs once before first use, so every panel shares these objects.
		/// </summary>
		static ResultsPanel()
		{
			State = new PeriodSelection.Forms.PeriodSelectionForm();
			Options = new ExportOptions.ExportOptionsDialog(true);
			string[] c = new string[]
			{
				TextLookup.aap(142524),
				TextLookup.aap(142538),
				TextLookup.aap(142550),
				TextLookup.aap(142582),
				TextLookup.aap(142596),
				TextLookup.aap(142632),
				TextLookup.aap(142668),
				TextLookup.aap(142704)
			};
			// The list copies the array and keeps the eight names in this order.
			ResourceNames = new List<string>(c);
		}
	}
}
