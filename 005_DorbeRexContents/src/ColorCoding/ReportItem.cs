/*
 * Plain data holder tying a player and a name to a category, a site name and a database name.
 */
using System;
using RennoRio.Business;

namespace DorbeRex.Contents.ColorCoding
{
    public class ReportItem
    {
        public String PlayerName { get; set; }
        public String Category { get; set; }
        public Player Player { get; set; }
        public String SiteName { get; set; }
        public String DatabaseName { get; set; }
    }
}
