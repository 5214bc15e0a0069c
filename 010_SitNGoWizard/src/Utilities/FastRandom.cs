namespace SitNGoWizard.Utilities
{
	// xorshift128 generator: fast and repeatable for a given seed.
	public class FastRandom
	{
		private uint x, y = 842502087, z = 3579807591, w = 273326509;

		public FastRandom() : this(System.Environment.TickCount) { }
		public FastRandom(int seed) { x = (uint)seed * 1431655781 + 1; }

		public uint NextUInt()
		{
			uint t = x ^ (x << 11);
			x = y; y = z; z = w;
			return w = w ^ (w >> 19) ^ t ^ (t >> 8);
		}

		public double NextDouble() { return NextUInt() * (1.0 / 4294967296.0); }
		public int Next(int maxValue) { return (int)(NextDouble() * maxValue); }
		public int Next(int minValue, int maxValue) { return minValue + Next(maxValue - minValue); }
	}
}
