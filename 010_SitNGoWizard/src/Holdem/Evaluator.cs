using SitNGoWizard.Utilities;

namespace SitNGoWizard.Holdem
{
	// Seven-card (or five/six-card) hand values: a higher value is a stronger hand. A hand is a
	// 64-bit mask with bit 16*suit+rank (suits c,d,h,s; ranks 0=deuce..12=ace).
	public static class Evaluator
	{
		public static ulong Card(int rank, int suit) { return 1UL << (16 * suit + rank); }

		public static ulong Mask(string cards)
		{
			ulong mask = 0;
			for (int i = 0; i + 1 < cards.Length; i += 2)
				mask |= Card(DeckUtil.GetRankValue(cards[i]), "cdhs".IndexOf(char.ToLower(cards[i + 1])));
			return mask;
		}

		public static uint Evaluate(ulong m)
		{
			uint c = (uint)m & 0x1FFF, d = (uint)(m >> 16) & 0x1FFF, h = (uint)(m >> 32) & 0x1FFF, s = (uint)(m >> 48) & 0x1FFF;
			uint r = c | d | h | s;
			uint f = Bits(c) >= 5 ? c : Bits(d) >= 5 ? d : Bits(h) >= 5 ? h : Bits(s) >= 5 ? s : 0;
			if (f != 0)
			{
				int sf = Straight(f);
				return sf >= 0 ? (8u << 20) | (uint)sf << 16 : (5u << 20) | Kick(f, 5, 16);
			}
			uint four = c & d & h & s;
			if (four != 0)
			{
				int q = Hi(four);
				return (7u << 20) | (uint)q << 16 | Kick(r & ~(1u << q), 1, 12);
			}
			uint three = ((c & d) | (h & s)) & ((c & h) | (d & s));
			uint two = r ^ (c ^ d ^ h ^ s);
			if (three != 0)
			{
				int t = Hi(three);
				uint rest = (three & ~(1u << t)) | two;
				if (rest != 0) return (6u << 20) | (uint)t << 16 | (uint)Hi(rest) << 12;
			}
			int st = Straight(r);
			if (st >= 0) return (4u << 20) | (uint)st << 16;
			if (three != 0)
			{
				int t = Hi(three);
				return (3u << 20) | (uint)t << 16 | Kick(r & ~(1u << t), 2, 12);
			}
			if (two != 0)
			{
				int p = Hi(two);
				uint other = two & ~(1u << p);
				if (other == 0) return (1u << 20) | (uint)p << 16 | Kick(r & ~(1u << p), 3, 12);
				int q = Hi(other);
				return (2u << 20) | (uint)p << 16 | (uint)q << 12 | Kick(r & ~(1u << p) & ~(1u << q), 1, 8);
			}
			return Kick(r, 5, 16);
		}

		private static uint Kick(uint m, int n, int shift)
		{
			uint v = 0;
			for (int r = 12; r >= 0 && n > 0; r--)
				if ((m >> r & 1) != 0) { v |= (uint)r << shift; shift -= 4; n--; }
			return v;
		}

		private static int Hi(uint m)
		{
			for (int r = 12; r >= 0; r--)
				if ((m >> r & 1) != 0) return r;
			return -1;
		}

		private static int Bits(uint m) { return Count(m); }

		public static int Count(ulong m)
		{
			int n = 0;
			for (; m != 0; m &= m - 1) n++;
			return n;
		}

		private static int Straight(uint m)
		{
			uint t = m & (m << 1) & (m << 2) & (m << 3) & (m << 4);
			if (t != 0) return Hi(t);
			return (m & 0x100F) == 0x100F ? 3 : -1;
		}
	}
}
