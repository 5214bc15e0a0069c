/*
 * Describes a tournament structure: site, number, tag name, starting stack and tables, seats per
 * table, payouts, blind levels and games, plus an opponent model that ClearOpponentModel clears.
 * Validate reports validity as a bool, ToXElement turns the structure into LINQ to XML, and as
 * INotifyPropertyChanged it signals property changes to listeners.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using HoldemManager.Core.Enums.Services.Poker;

namespace SitNGoWizard.Interfaces.Poker
{
    public interface ISWTournament : INotifyPropertyChanged
    {
        string TournamentNumber { get; set; }
        PokerSiteType PokerSiteID { get; set; }
        string TagName { get; set; }
        int StartingStackSize { get; set; }
        int StartingTableCount { get; set; }
        int MaxPlayerCountAtTable { get; set; }
        IOpponentModel OpponentModel { get; }
        void ClearOpponentModel();
        TournamentType Type { get; }
        List<double> Payouts { get; }
        List<ISWBlindLevel> BlindLevels { get; }
        List<IGame> Games { get; }
        bool Validate();
        XElement ToXElement();
    }
}
