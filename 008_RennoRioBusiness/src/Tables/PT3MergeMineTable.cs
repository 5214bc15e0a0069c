/*
 * Ties a mine table to Sites.Merge, then sets the inherited parser to a PT3MergeParser.
 */
using System;
using RennoRio.Business.Parsers;

namespace RennoRio.Business.Tables
{
    public class PT3MergeMineTable : MineTable
    {
        public PT3MergeMineTable(string tableName, DateTime mineDate)
            : base(tableName, Sites.Merge, mineDate)
        {
            this.parser = new PT3MergeParser();
        }
    }
}
