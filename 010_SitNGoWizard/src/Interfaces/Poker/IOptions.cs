/*
 * Contract for an options object that reports browsable properties and saves itself.
 */
namespace SitNGoWizard.Interfaces.Poker
{
	public interface IOptions
	{
		bool HasBrowsableProperties { get; }
		void Save();
	}
}
