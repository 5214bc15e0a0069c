/*
 * Adds no members to ComplexTreeNode; it only gives subtrees a type of their own.
 */
namespace SitNGoWizard.Collections.Tree
{
  public class ComplexSubtree<T> : ComplexTreeNode<T> where T : ComplexTreeNode<T>
  {
    public ComplexSubtree() { }
  }
}
