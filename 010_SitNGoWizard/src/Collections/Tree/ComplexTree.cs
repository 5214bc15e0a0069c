/*
 * Adds no members to ComplexTreeNode; it only gives whole trees a type of their own.
 */
namespace SitNGoWizard.Collections.Tree
{
  public class ComplexTree<T> : ComplexTreeNode<T> where T : ComplexTreeNode<T>
  {
    public ComplexTree() { }
  }
}
