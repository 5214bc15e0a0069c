/*
 * Plain value struct of six public int fields, all zero by default.
 */
using System.Windows.Forms;
namespace Counters
{
    internal struct CounterSet
    {
        public int Hits;
        public int Misses;
        public int Evictions;
        public int Allocations;
        public int Width;
        public int Height;
    }
}
