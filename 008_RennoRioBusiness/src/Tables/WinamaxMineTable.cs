/*
 * Ties a mine table to Sites.Winamax, then sets the inherited parser to a WinamaxMineParser.
 */
using System;
using RennoRio.Business.Parsers;

namespace RennoRio.Business.Tables
{
    public class WinamaxMineTable : MineTable
    {
        public WinamaxMineTable(string tableName, DateTime mineDate)
            : base(tableName, Sites.Winamax, mineDate)
        {
            this.parser = new WinamaxMineParser();
        }
    }
}
