/*
 * Declares static worker members: a start method, a per-worker procedure, a generic list shuffle,
 * and shared progress and worker-count fields.
 */
using System.Collections.Generic;

namespace CalculatorUtilities
{
	internal class WorkerHelper
	{
		internal static void StartWorkers()
		{
		}

		private static void WorkerProc(object state)
		{
		}

		private static List<E> Shuffle<E>(List<E> inputList)
		{
			return null;
		}

		public WorkerHelper()
		{
		}

		private static double progress;

		private static int workerCount;
	}
}
