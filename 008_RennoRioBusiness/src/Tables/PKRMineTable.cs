/*
 * Ties a mine table to Sites.PKR, then sets the inherited parser to a new PKRMineParser.
 */
using System;

using RennoRio.Business.Parsers;

namespace RennoRio.Business.Tables
{
    public class PKRMineTable : MineTable
    {

        public PKRMineTable(string tableName, DateTime mineDate)
            : base(tableName, Sites.PKR, mineDate)
        {
            this.parser = new PKRMineParser();

        }


    }

}
