using System;
using System.IO;
using System.Xml.Serialization;
using HoldemManager.Infrastructure;
using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Poker.Analysis
{
	// Edge limits ($EV margin). An EdgeOverride below MinimumEdge means no override.
	[XmlRoot(ElementName = "AnalysisOptions", IsNullable = false)]
	public class AnalysisOptions : IOptions
	{
		private static AnalysisOptions _instance;

		public static AnalysisOptions Instance
		{
			get
			{
				if (_instance == null)
				{
					try
					{
						string file = Environment.Files.GetOptionsFilePath(typeof(AnalysisOptions).Name);
						if (File.Exists(file))
							using (StreamReader reader = new StreamReader(file))
								_instance = (AnalysisOptions)new XmlSerializer(typeof(AnalysisOptions)).Deserialize(reader);
					}
					catch (Exception ex)
					{
						HMLogger.Instance.Log(ex);
					}
					if (_instance == null) _instance = new AnalysisOptions();
				}
				return _instance;
			}
		}

		public double MinimumEdge { get; set; } = -0.01;
		public double MaximumEdge { get; set; } = 0.01;
		public double EdgeOverride { get; set; } = -1.0;

		[XmlIgnore]
		public bool HasBrowsableProperties { get { return true; } }

		public void Save()
		{
			try
			{
				_instance = this;
				using (StreamWriter writer = new StreamWriter(Environment.Files.GetOptionsFilePath(typeof(AnalysisOptions).Name)))
					new XmlSerializer(typeof(AnalysisOptions)).Serialize(writer, this);
			}
			catch (Exception ex)
			{
				HMLogger.Instance.Log(ex);
			}
		}
	}
}
