/*
 * Ties a mine table to Sites.Boss and a PT3Boss parser, passing name and date to MineTable.
 */
using System;

using RennoRio.Business.Parsers;

namespace RennoRio.Business.Tables
{
    public class PT3BossMineTable : MineTable
    {
        public PT3BossMineTable(string tableName, DateTime mineDate)
            : base(tableName, Sites.Boss, mineDate)
        {
            this.parser = new PT3Boss();
        }
    }
}
