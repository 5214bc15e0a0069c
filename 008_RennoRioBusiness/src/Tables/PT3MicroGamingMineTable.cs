/*
 * Ties a mine table to Sites.MicroGaming, then sets the inherited parser to a new
 * PT3MicroGamingParser.
 */
using System;
using RennoRio.Business.Parsers;

namespace RennoRio.Business.Tables
{
    public class PT3MicroGamingMineTable : MineTable
    {
        public PT3MicroGamingMineTable(string tableName, DateTime mineDate)
            : base(tableName, Sites.MicroGaming, mineDate)
        {
            this.parser = new PT3MicroGamingParser();
        }
    }
}
