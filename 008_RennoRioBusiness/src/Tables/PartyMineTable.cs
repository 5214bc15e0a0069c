/*
 * Ties a mine table to Sites.Party, then sets the inherited parser to a PartyMineParser.
 */
using System;
using RennoRio.Business.Parsers;

namespace RennoRio.Business.Tables
{
    public class PartyMineTable : MineTable
    {
        public PartyMineTable(string tableName, DateTime mineDate)
            : base(tableName, Sites.Party, mineDate)
        {
            this.parser = new PartyMineParser();
        }
    }
}
