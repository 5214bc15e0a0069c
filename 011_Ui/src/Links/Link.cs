/*
 * Class linking two CardImage references, with an int count, an int level and an enabled flag.
 */
namespace Links
{
    internal class Link
    {
        public int Count;
        public bool IsEnabled;
        public int Level;
        public CardImages.CardImage Source;
        public CardImages.CardImage Target;
        public Link()
        {
        }
    }
}
