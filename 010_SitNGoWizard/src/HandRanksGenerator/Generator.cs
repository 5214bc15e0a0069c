using System;
using System.Collections.Generic;
using System.IO;
using SitNGoWizard.Holdem;

namespace HandRanksGenerator
{
	// Writes HandRanks.dat for TwoPlusTwoEvaluator: state k starts at 53*k+53 and slot +c (card
	// 1..52 = rank*4+suit) holds the next state or, for the seventh card, the hand value. Card
	// sets are keyed with suits dropped where no flush can come (612,978 states in all).
	public static class Generator
	{
		public const int TableSize = 32487834;

		public static event EventHandler<ProgressChangedEventArgs> ProgressChanged;

		public static void Generate(string fileName)
		{
			List<long> ids = new List<long> { 0 };
			Dictionary<long, int> states = new Dictionary<long, int> { { 0, 0 } };
			int[] lut = new int[TableSize];
			for (int i = 0; i < ids.Count; i++)
			{
				int count;
				MakeID(ids[i], 0, out count);
				if (5 <= count) lut[i * 53 + 53] = (int)Eval(ids[i]);
				for (int card = 1; card <= 52; card++)
				{
					long id = MakeID(ids[i], card, out count);
					int value = 0;
					if (id != 0 && count < 7)
					{
						if (!states.TryGetValue(id, out value))
						{
							value = ids.Count;
							ids.Add(id);
							states[id] = value;
						}
						value = value * 53 + 53;
					}
					else if (id != 0)
					{
						value = (int)Eval(id);
					}
					lut[i * 53 + 53 + card] = value;
				}
				if (ProgressChanged != null && 0 == i % 61298) ProgressChanged(null, new ProgressChangedEventArgs(i / 6130));
			}
			byte[] buffer = new byte[1 << 22];
			using (FileStream fs = File.Create(fileName))
			{
				for (int i = 0; i < lut.Length; i += buffer.Length / 4)
				{
					int n = Math.Min(buffer.Length / 4, lut.Length - i);
					Buffer.BlockCopy(lut, 4 * i, buffer, 0, 4 * n);
					fs.Write(buffer, 0, 4 * n);
				}
			}
		}

		// Cards are bytes rrrr0sss (rank 1..13, suit 1..4, or 0 when it can no longer make a
		// flush), sorted high to low; 0 is returned for an impossible set.
		private static unsafe long MakeID(long idIn, int newCard, out int count)
		{
			int* wk = stackalloc int[8];
			int* suits = stackalloc int[5];
			int* ranks = stackalloc int[14];
			for (int i = 0; i < 6; i++) wk[i + 1] = (int)((idIn >> (8 * i)) & 0xff);
			wk[7] = 0;
			if (newCard == 0)
			{
				for (count = 0; wk[count + 1] != 0; count++) ;
				return idIn;
			}
			newCard--;
			wk[0] = (((newCard >> 2) + 1) << 4) + (newCard & 3) + 1;
			bool duplicate = false;
			for (count = 0; wk[count] != 0; count++)
			{
				suits[wk[count] & 0xf]++;
				ranks[(wk[count] >> 4) & 0xf]++;
				if (count != 0 && wk[0] == wk[count]) duplicate = true;
			}
			if (duplicate) return 0;
			if (count > 4)
				for (int rank = 1; rank < 14; rank++)
					if (ranks[rank] > 4) return 0;
			int needSuited = count - 2;
			if (needSuited > 1)
				for (int i = 0; i < count; i++)
					if (suits[wk[i] & 0xf] < needSuited) wk[i] &= 0xf0;
			for (int i = 1; i < 7; i++)
				for (int j = i; 0 < j && wk[j - 1] < wk[j]; j--) { int t = wk[j]; wk[j] = wk[j - 1]; wk[j - 1] = t; }
			long id = 0;
			for (int i = 0; i < 7; i++) id |= (long)wk[i] << (8 * i);
			return id;
		}

		// Cards without a suit go to the emptiest suit that lacks their rank, which can never
		// complete a flush.
		private static uint Eval(long id)
		{
			int[] counts = new int[4];
			ulong mask = 0;
			for (int pass = 0; pass < 2; pass++)
				for (int i = 0; i < 7; i++)
				{
					int b = (int)((id >> (8 * i)) & 0xff);
					if (b == 0 || (pass == 0) == ((b & 0xf) == 0)) continue;
					int rank = (b >> 4) - 1, suit = (b & 0xf) - 1;
					if (suit < 0)
						for (int k = 0; k < 4; k++)
							if ((mask & Evaluator.Card(rank, k)) == 0 && (suit < 0 || counts[k] < counts[suit])) suit = k;
					counts[suit]++;
					mask |= Evaluator.Card(rank, suit);
				}
			return Evaluator.Evaluate(mask);
		}
	}
}
