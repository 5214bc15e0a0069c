using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SitNGoWizard.Collections.Tree
{
	public class DTreeRoot<T>
	{
		public DTreeRoot(DTreeNode<T> rootNode) { RootNode = rootNode; }
		public DTreeNode<T> RootNode { get; private set; }
	}

	public class DTreeNode<T>
	{
		private T _value;
		private bool _visible = true;
		private DTreeRoot<T> _root;

		public DTreeNode(T value)
		{
			Nodes = new NodeList(this);
			Value = value;
		}

		public T Value
		{
			get { return _value; }
			set
			{
				_value = value;
				if (value is ITreeNodeData<T>) ((ITreeNodeData<T>)value).Node = this;
			}
		}

		public DTreeNode<T> Parent { get; private set; }
		public NodeList Nodes { get; private set; }
		public bool IsRoot { get { return Parent == null; } }
		public int Depth { get { return IsRoot ? 0 : Parent.Depth + 1; } }
		public DTreeNode<T> First { get { return 0 < Nodes.Count ? Nodes[0] : null; } }
		public DTreeNode<T> Next { get { return Sibling(1); } }
		public DTreeNode<T> Previous { get { return Sibling(-1); } }
		// A hidden node hides its whole subtree.
		public bool Visible
		{
			get { return _visible && (IsRoot || Parent.Visible); }
			set { _visible = value; }
		}

		public DTreeRoot<T> Root
		{
			get
			{
				if (!IsRoot) return Parent.Root;
				return _root ?? (_root = new DTreeRoot<T>(this));
			}
		}

		public string Path
		{
			get
			{
				string name = Value is ITreeNodeData<T> ? ((ITreeNodeData<T>)Value).ToName() : "" + Value;
				return IsRoot ? name : Parent.Path + "|" + name;
			}
		}

		private DTreeNode<T> Sibling(int offset)
		{
			if (IsRoot) return null;
			int i = Parent.Nodes.IndexOf(this) + offset;
			return (0 <= i && i < Parent.Nodes.Count) ? Parent.Nodes[i] : null;
		}

		public IEnumerable<DTreeNode<T>> DepthFirstNodeEnumerator
		{
			get
			{
				yield return this;
				foreach (DTreeNode<T> child in Nodes)
					foreach (DTreeNode<T> node in child.DepthFirstNodeEnumerator)
						yield return node;
			}
		}

		public IEnumerable<T> DepthFirstEnumerator
		{
			get
			{
				foreach (DTreeNode<T> node in DepthFirstNodeEnumerator)
					yield return node.Value;
			}
		}

		public DTreeNode<T> FindNodeByPath(string path)
		{
			foreach (DTreeNode<T> node in DepthFirstNodeEnumerator)
				if (node.Path == path) return node;
			return null;
		}

		public bool IsAncestorOf(DTreeNode<T> node)
		{
			for (node = node == null ? null : node.Parent; node != null; node = node.Parent)
				if (node == this) return true;
			return false;
		}

		public class NodeList : Collection<DTreeNode<T>>
		{
			private readonly DTreeNode<T> _owner;
			internal NodeList(DTreeNode<T> owner) { _owner = owner; }
			protected override void InsertItem(int index, DTreeNode<T> item)
			{
				item.Parent = _owner;
				base.InsertItem(index, item);
			}
		}
	}

	public class SimpleTreeNode<T>
	{
		public SimpleTreeNode() { }
		public SimpleTreeNode(SimpleTreeNode<T> parent) { Parent = parent; }
		public SimpleTreeNode<T> Parent;
		public T Value;
	}

	public class ComplexTreeNode<T> where T : ComplexTreeNode<T>
	{
		public T Parent;
	}
}
