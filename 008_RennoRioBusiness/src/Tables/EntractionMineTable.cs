/*
 * Sets up an Entraction-site mine table; its parser is assigned only after the base constructor
 * finishes.
 */
using System;
using RennoRio.Business.Parsers;

namespace RennoRio.Business.Tables
{
    public class EntractionMineTable : MineTable
    {
        public EntractionMineTable(string tableName, DateTime mineDate) : base(tableName, Sites.Entraction, mineDate)
        {
            this.parser = new EntractionMineParser();
        }
    }
}
