/*
 * Binds a mine table to the Cereus site and gives it an APMineParser instance.
 */
using System;
using RennoRio.Business.Parsers;

namespace RennoRio.Business.Tables
{
    public class APMineTable : MineTable
    {
        public APMineTable(string tableName, DateTime mineDate) : base(tableName, Sites.Cereus, mineDate)
        {
            this.parser = new APMineParser();
        }
    }
}
