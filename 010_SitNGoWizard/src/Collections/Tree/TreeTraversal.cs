/*
 * Two enums pick traversal direction and order, depth-first or breadth-first.
 */
namespace SitNGoWizard.Collections.Tree
{
	public enum TreeTraversalDirection
	{
		TopDown,
		BottomUp
	}

	public enum TreeTraversalType
	{
		DepthFirst,
		BreadthFirst
	}
}
