using System.Collections.Concurrent;
using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Poker.Analysis.EquityModels
{
	public abstract class EquityModelBase : IEquityModel
	{
		protected ConcurrentDictionary<StacksEquityKey, double> equityCache = new ConcurrentDictionary<StacksEquityKey, double>(new StacksEqualityComparer());

		public abstract double ComputeEquity(int[] stacks, int playerIndex, double globalProbability);

		public void ClearEquityCache()
		{
			equityCache.Clear();
		}

		// Sorts stacks from largest to smallest.
		protected static int CompareStacks(int x, int y)
		{
			return y.CompareTo(x);
		}
	}

	// Chip equity: the prize pool shared in proportion to chips.
	public class ChipEquityModel : EquityModelBase
	{
		public override double ComputeEquity(int[] stacks, int playerIndex, double globalProbability)
		{
			double chips = 0, pool = 0;
			foreach (int stack in stacks) chips += stack;
			foreach (double payout in EquityModelManager.Instance.Payouts) pool += payout;
			return 0 < chips ? stacks[playerIndex] * (0 < pool ? pool : 1) / chips : 0;
		}
	}

	public class EquityModelManager
	{
		private static readonly EquityModelManager instance = new EquityModelManager();
		private readonly IEquityModel icm = new ICMEquityModel(), chip = new ChipEquityModel(), roberts = new RobertsEquityModel();
		private double[] payouts = new double[0];

		public static EquityModelManager Instance { get { return instance; } }

		public double[] Payouts
		{
			get { return payouts; }
			set { payouts = value ?? new double[0]; }
		}

		public IEquityModel GetEquityModel(EquityModelTypes type)
		{
			return EquityModelTypes.ICM == type ? icm : EquityModelTypes.Roberts == type ? roberts : chip;
		}

		public double ComputeEquity(EquityModelTypes type, int[] stacks, int playerIndex)
		{
			return GetEquityModel(type).ComputeEquity(stacks, playerIndex, 1.0);
		}
	}
}
