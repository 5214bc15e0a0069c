/*
 * Ties a mine table to Sites.Enet, then sets the inherited parser to a PT3EnetMineParser.
 */
using System;
using RennoRio.Business.Parsers;

namespace RennoRio.Business.Tables
{
    public class PT3EnetMineTable : MineTable
    {
        public PT3EnetMineTable(string tableName, DateTime mineDate)
            : base(tableName, Sites.Enet, mineDate)
        {
            this.parser = new PT3EnetMineParser();
        }
    }
}
