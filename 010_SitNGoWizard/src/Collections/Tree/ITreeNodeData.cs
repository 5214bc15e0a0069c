using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Collections.Tree
{
	/// <summary>
	/// This interface is used to bind the underlying node data to a tree
	/// </summary>
	public interface ITreeNodeData<T>
	{
		string ToName();
		DTreeNode<T> Node { get; set; }
	};

	public delegate string ToNameDelegate();
}
