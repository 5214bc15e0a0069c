/*
 * Orders games for non-generic sorts: earlier start time first when both are set and differ, then
 * numeric order when both names parse as integers, then the names' own string comparison.
 */
using System;
using System.Collections;
using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Poker.Games
{
    /// <summary>
    /// Sorts games by start time, then by numeric name, then by name.
    /// </summary>
    public class GameComparer : IComparer
    {
		#region IComparer Members

		int IComparer.Compare(object x, object y)
		{
			Game xGame = x as Game;
			Game yGame = y as Game;

			if (0L < xGame.StartTime.Ticks
			    && 0L < yGame.StartTime.Ticks)
			{
				if (xGame.StartTime < yGame.StartTime)
				{
					return -1;
				}
				else if (xGame.StartTime > yGame.StartTime)
				{
					return 1;
				}
			}
			
			int xName = 0;
			int yName = 0;
			// Numeric names "9" and "10" sort 9 before 10 here, unlike plain string order.
			if (int.TryParse(xGame.Name, out xName)
			    && int.TryParse(yGame.Name, out yName))
			{
				if (xName < yName)
				{
					return -1;
				}
				if (xName > yName)
				{
					return 1;
				}
			}
			
			// Sort by name.
			return xGame.Name.CompareTo(yGame.Name);
		}
		#endregion
    }
}
