/*
 * Ties a mine table to Sites.Cereus and an OldUBMineParser, passing name and date to MineTable.
 */
using System;
using RennoRio.Business.Parsers;

namespace RennoRio.Business.Tables
{
    public class OldUBMineTable : MineTable
    {
        public OldUBMineTable(string tableName, DateTime mineDate)
            : base(tableName, Sites.Cereus, mineDate)
        {
            this.parser = new OldUBMineParser();
        }
    }
}
