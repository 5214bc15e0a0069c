namespace SitNGoWizard.Collections.Tree
{
    /// <summary>
    /// Adds no members to SimpleTreeNode&lt;T&gt;, so a subtree node behaves like any other node of
    /// the tree.
    /// </summary>
    public class SimpleSubtree<T> : SimpleTreeNode<T>
	{
		/// <summary>
		///		Contructor
		/// </summary>
		public SimpleSubtree() {}
        
	} // End of SimpleSubTree<T> 

	///<summary>
	///		The root node that this tree is based on. The other
	///		nodes in the tree are accessible through the child nodes
	///		in this tree.
	///
	///		<code>
	///			-	RootNode
	///				No parent.
	///				-	Child
	///					-	Child
	///						-	Child
	///			-	RootNode
	///				-	Child
	///					has no parents
	///		</code>
	///</summary>
	public class SimpleTree<T> : SimpleTreeNode<T>
	{
		///<summary>
		///		Constructor
		///</summary>
		public SimpleTree() {}
    
    } // End of SimpleTree<T> 
} // End of namespace
