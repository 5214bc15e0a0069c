/*
 * Builds a mine table for the Barriere site and sets its parser to a BarriereMineParser.
 */
using System;
using RennoRio.Business.Parsers;

namespace RennoRio.Business.Tables
{
    public class BarrierMineTable : MineTable
    {
        public BarrierMineTable(string tableName, DateTime mineDate) : base(tableName, Sites.Barriere, mineDate)
        {
            this.parser = new BarriereMineParser();
        }
    }
}
