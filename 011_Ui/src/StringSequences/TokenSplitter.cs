/*
 * Class with only a public parameterless constructor and no fields or methods.
 */
namespace StringSequences
{
    internal class TokenSplitter
    {
        public TokenSplitter()
        {
        }
    }
}
