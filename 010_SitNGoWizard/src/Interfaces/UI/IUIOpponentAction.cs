/*
 * Extends IUIAction with opponent hand and hold ranges, probability, include and exclude range
 * values, and an edit permission.
 */
namespace SitNGoWizard.Interfaces.UI
{
    public interface IUIOpponentAction : IUIAction
    {
        string HandRange { get; }
        string HoldRange { get; }
        string Probability { get; }
        double IncludeHandRange { get; }
        double ExcludeHandRange { get; }
        bool AllowEditHandRange { get; }
    }
}
