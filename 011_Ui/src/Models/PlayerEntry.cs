/*
 * Pairs a player's name with a seat number, both set by the constructor.
 */
using System.Runtime.CompilerServices;

namespace Models
{
  internal class PlayerEntry
  {
    public string Name;
    public int Seat;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal PlayerEntry(string name, int seat)
    {
      this.Name = name;
      this.Seat = seat;
    }
  }
}
