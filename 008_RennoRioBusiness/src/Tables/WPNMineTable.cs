/*
 * Ties a mine table to Sites.WPN, then sets the inherited parser to a WPNMineParser.
 */
using System;
using RennoRio.Business.Parsers;

namespace RennoRio.Business.Tables
{
    public class WPNMineTable : MineTable
    {
        public WPNMineTable(string tableName, DateTime mineDate)
            : base(tableName, Sites.WPN, mineDate)
        {
            this.parser = new WPNMineParser();
        }
    }
}
