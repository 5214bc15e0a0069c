/*
 * Ties a mine table to Sites.IPoker and a PT3iPoker parser, passing name and date to MineTable.
 */
using System;
using RennoRio.Business.Parsers;

namespace RennoRio.Business.Tables
{
    public class PT3iPokerMineTable : MineTable
    {
        public PT3iPokerMineTable(string tableName, DateTime mineDate)
            : base(tableName, Sites.IPoker, mineDate)
        {
            this.parser = new PT3iPoker();
        }
    }
}
