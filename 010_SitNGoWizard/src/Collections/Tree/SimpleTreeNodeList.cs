namespace SitNGoWizard.Collections.Tree
{
using System.Collections.Generic;

    /// <summary>
    /// Only the Add and Remove declared here keep each child's Parent equal to this list's Parent;
    /// inherited methods such as Insert, and calls made through a List reference, leave Parent
    /// unchanged.
    /// </summary>
    public class SimpleTreeNodeList<T> : List<SimpleTreeNode<T>>
	{
		public SimpleTreeNode<T> Parent;
		public SimpleTreeNodeList( SimpleTreeNode<T> Parent )
		{
			this.Parent = Parent;
		}

		/// <summary>
		///		Overloaded method that adds an existing node to our collection
		///		and sets the Parent of the node to our value.
		/// </summary>
		/// <param name="Node"></param>
		/// <returns></returns>
		public SimpleTreeNode<T> Add( SimpleTreeNode<T> Node )
		{
			// call base list method
			base.Add( Node );
			// set our Parent for this node to our Parent value
			Node.Parent = this.Parent;
			// return the node that was added
			return Node;
		}

		/// <summary>
		/// Overloaded method that adds a new node based on Value to our
		/// collection and sets new node's Parent to our Parent value.
		/// </summary>
		/// <param name="Value"></param>
		/// <returns></returns>
		public SimpleTreeNode<T> Add( T Value )
		{
			SimpleTreeNode<T> node = new SimpleTreeNode<T>( this.Parent );
			node.Value = Value;
			// let our overloaded Add method handle adding
			// the new node to our collection and setting the 
			// node's Parent to our Parent value.
			return Add( node );
		}

        /// <summary>
        /// A node that is not in this list still loses its Parent; a null node skips that step.
        /// </summary>
        public void Remove(SimpleTreeNode<T> Node) 
        {
            if(Node != null)
            {
                Node.Parent = null;
            }
            base.Remove(Node);
        }

		public override string ToString()
		{
			return ( "Count=" + Count.ToString() );
		}
        
	} // End of SimpleTreeNodeList<t> 
} // End of namespace
