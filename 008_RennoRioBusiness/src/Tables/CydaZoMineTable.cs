using System;
using RennoRio.Business.Parsers;

namespace RennoRio.Business.Tables
{
    public class CydaZoMineTable : MineTable
    {
        /// <summary>
        /// The only table here whose parser needs the hand text, passed straight to
        /// CydaZoMineParser.
        /// </summary>
        public CydaZoMineTable(string tableName, DateTime mineDate, string hand)
            : base(tableName, Sites.CydaZo, mineDate)
        {
            this.parser = new CydaZoMineParser(hand);
        }
    }
}
