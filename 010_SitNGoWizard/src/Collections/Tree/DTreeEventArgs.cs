using System;

namespace SitNGoWizard.Collections.Tree
{

    /// <summary>
    /// This class uses the EventArgs subclass of the EventHandler framework.
    /// </summary>
    public class DTreeEventArgs<T> : EventArgs
    {
        /// <summary>
        /// Carries the affected node, the kind of change and an index, each stored as passed.
        /// </summary>
        public DTreeNode<T> Node;
        public ENodeEvent Change;

        public int Index;

        public DTreeEventArgs(DTreeNode<T> node, ENodeEvent change, int index)
        {
            Node = node;
            Change = change;
            Index = index;
        }
    }
}
