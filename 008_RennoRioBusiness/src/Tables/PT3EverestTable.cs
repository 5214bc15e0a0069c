/*
 * Ties a mine table to Sites.Everest, then sets the inherited parser to a PT3EverestParser.
 */
using System;
using RennoRio.Business.Parsers;

namespace RennoRio.Business.Tables
{
    public class PT3EverestTable : MineTable
    {
        public PT3EverestTable(string tableName, DateTime mineDate)
            : base(tableName, Sites.Everest, mineDate)
        {
            this.parser = new PT3EverestParser();
        }
    }
}
