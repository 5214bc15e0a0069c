/*
 * Builds a mine table for the Cake site whose parser is a new CakeMineParser.
 */
using System;
using RennoRio.Business.Parsers;

namespace RennoRio.Business.Tables
{
    public class CakeMineTable : MineTable
    {
        public CakeMineTable(string tableName, DateTime mineDate) : base(tableName, Sites.Cake, mineDate)
        {
            this.parser = new CakeMineParser();
        }
    }
}
