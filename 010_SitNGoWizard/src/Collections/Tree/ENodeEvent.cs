/*
 * Names the kinds of access or change a tree node can report.
 */
namespace SitNGoWizard.Collections.Tree
{
	#region Event

	public enum ENodeEvent
	{
		ValueAccessed,
		ValueChanged,
		NodeChanged,
		ChildOrderChanged,
		ChildAdded,
		ChildRemoved,
		ChildsCleared
	}

	#endregion
}
