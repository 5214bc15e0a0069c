/*
 * Ties a mine table to Sites.Stars, then sets the inherited parser to a StarsMineParser.
 */
using System;
using RennoRio.Business.Parsers;

namespace RennoRio.Business.Tables
{
    public class StarsMineTable : MineTable
    {
        public StarsMineTable(string tableName, DateTime mineDate)
            : base(tableName, Sites.Stars, mineDate)
        {
            this.parser = new StarsMineParser();
        }
    }
}
