/*
 * Carries table players keyed by name; the dictionary stays null until assigned.
 */
using System.Collections.Generic;
using Npgsql;

namespace RennoRio.Business
{
    public class TinyHand
    {
        public Dictionary<string, TablePlayer> PlayersByName { get; set; }

        public TinyHand()
        {
            
        }
    }
}
