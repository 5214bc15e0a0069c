namespace SitNGoWizard.Interfaces.UI
{
	public interface IUIHeroAction : IUIAction
	{
	}
}
