/*
 * Gives each thread its own Random, seeded once from a shared Random, so threads never share
 * generator state.
 */
using System;

namespace SitNGoWizard.Utilities
{
	public class ThreadSafeRandom
	{
		private static readonly Random global = new Random();

		[ThreadStatic]
		private static Random local;

		private static Random Local
		{
			get
			{
				Random r = local;
				if ( null == r )
				{
					int seed;
					// The lock serializes seeding, because the shared Random is not safe for
					// concurrent calls.
					lock ( global )
					{
						seed = global.Next();
					}
					local = r = new Random( seed );
				}
				return r;
			}
		}

		public int Next()
		{
			return Local.Next();
		}

		public int Next( int maxValue )
		{
			return Local.Next( maxValue );
		}

		public int Next( int minValue, int maxValue )
		{
			return Local.Next( minValue, maxValue );
		}
	}
}
