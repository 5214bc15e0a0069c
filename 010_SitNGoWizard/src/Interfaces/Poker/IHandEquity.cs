/*
 * Exposes one hand's push and fold equities and their difference, with change notification.
 */
using System.ComponentModel;

namespace SitNGoWizard.Interfaces.Poker
{
	public interface IHandEquity
		: INotifyPropertyChanged
	{
		new event PropertyChangedEventHandler PropertyChanged;

		string Hand { get; }
		bool IsFinalTable { get; }

		double EquityPush { get; }
		double EquityFold { get; }
		double Diff { get; }
	}
}
