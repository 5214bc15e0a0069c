using System.Collections.Generic;

namespace SitNGoWizard.Collections.Tree
{
    public class ComplexTreeNodeList<T> : List<ComplexTreeNode<T>> where T : ComplexTreeNode<T>
    {
        public T Parent;

        public ComplexTreeNodeList(ComplexTreeNode<T> Parent)
        {
            // This cast throws unless Parent is null or a T.
            this.Parent = (T)Parent;

        }

        //Method Add adds the node as a child to the list and sets that node's Parent to the list's Parent.
        public T Add(T Node)
        {
            // Only this T overload sets Parent. Adding a plain ComplexTreeNode<T> goes to List.Add
            // and leaves Parent unchanged.
            base.Add(Node);
            Node.Parent = Parent;
            return Node;
        }

        public void Remove(T Node)
        {
            // Parent is cleared even when the node is not in the list.
            if (Node != null)
                Node.Parent = null;
            base.Remove(Node);
        }

        public override string ToString()
        {
            return "Count=" + this.Count.ToString();
        }
    }
}
