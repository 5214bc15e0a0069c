/*
 * Ties a mine table to Sites.Pacific, then sets the inherited parser to a PacificMineParser.
 */
using System;
using RennoRio.Business.Parsers;

namespace RennoRio.Business.Tables
{
    public class PacificMineTable : MineTable
    {
        public PacificMineTable(string tableName, DateTime mineDate)
            : base(tableName, Sites.Pacific, mineDate)
        {
            this.parser = new PacificMineParser();
        }
    }
}
