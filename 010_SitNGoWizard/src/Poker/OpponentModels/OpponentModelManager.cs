using System.Collections.Generic;
using System.IO;
using System.Linq;
using SitNGoWizard.Environment;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Poker.Analysis;

namespace SitNGoWizard.Poker.OpponentModels
{
	// Built-in models (the rule-based defaults at five degrees of looseness), custom XML models
	// and generated optimized (.swom) models, by name.
	public class OpponentModelManager
	{
		private static readonly OpponentModelManager instance = new OpponentModelManager();
		private static readonly Dictionary<string, double> looseness = new Dictionary<string, double>
		{
			{ "Very Tight", 0.2 }, { "Tight", 0.4 }, { "Average", 0.5 }, { "Loose", 0.6 }, { "Very Loose", 0.8 },
		};
		private readonly Dictionary<string, IOpponentModel> models = new Dictionary<string, IOpponentModel>();
		private RuleBasedOpponentModel average;

		public static OpponentModelManager Instance { get { return instance; } }

		public string AppDataSitNGoWizardOpponentModelsFolder { get { return Folders.AppDataSitNGoWizardOpponentModelsFolder; } }
		public string CustomOpponentModelFolder { get { return Folder("Custom"); } }
		public string HandRangeSurveyFolder { get { return Folder("HandRangeSurvey"); } }

		private string Folder(string name)
		{
			string folder = Path.Combine(AppDataSitNGoWizardOpponentModelsFolder, name);
			Directory.CreateDirectory(folder);
			return folder;
		}

		public List<string> OpponentModelNames
		{
			get
			{
				return looseness.Keys
					.Concat(Directory.GetFiles(CustomOpponentModelFolder, "*.xml").Select(Path.GetFileNameWithoutExtension))
					.Concat(Directory.GetFiles(AppDataSitNGoWizardOpponentModelsFolder, "*.swom").Select(Path.GetFileNameWithoutExtension))
					.ToList();
			}
		}

		public IOpponentModel GetOpponentModel(string name)
		{
			lock (models)
			{
				IOpponentModel model = null;
				if (string.IsNullOrEmpty(name) || models.TryGetValue(name, out model)) return string.IsNullOrEmpty(name) ? null : model;
				string swom = Path.Combine(AppDataSitNGoWizardOpponentModelsFolder, name + ".swom");
				if (looseness.ContainsKey(name))
				{
					average = average ?? RuleBasedOpponentModel.CreateDefaultModel();
					model = new RuleBasedOpponentModel(name, average.HandRanges, looseness[name]);
				}
				else if (File.Exists(Path.Combine(CustomOpponentModelFolder, name + ".xml")))
				{
					model = new CustomOpponentModel(name);
				}
				else if (File.Exists(swom))
				{
					model = new OptimizedOpponentModel(name);
					model.Load(swom);
				}
				if (model != null) models[name] = model;
				return model;
			}
		}

		public IOpponentModel DefaultOpponentModel
		{
			get { return GetOpponentModel(AnalysisOpponentOptions.Instance.DefaultOpponentModelName) ?? DefaultHeroOpponentModel; }
		}

		public IOpponentModel DefaultHeroOpponentModel
		{
			get { return GetOpponentModel("Average"); }
		}
	}
}
