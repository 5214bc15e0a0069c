using System;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace JaldaVio.Tests
{
    static class Util
    {
        public const string Hands = @"PokerStars Hand #100: Hold'em No Limit ($0.01/$0.02 USD) - 2010/01/01 12:00:00 ET
Table 'Alpha' 6-max Seat #1 is the button
Seat 1: Hero ($2.00 in chips)
Seat 3: Other ($1.00 in chips)
*** HOLE CARDS ***
Dealt to Hero [7c 2d]
Hero: folds
*** SUMMARY ***
Total pot $0.03 | Rake $0

PokerStars Hand #200: Hold'em No Limit ($0.01/$0.02 USD) - 2010/01/02 12:00:00 ET
Table 'Alpha' 6-max Seat #1 is the button
Seat 1: Hero ($2.00 in chips)
Seat 2: Villain ($2.50 in chips)
*** HOLE CARDS ***
Dealt to Hero [Ah Ad]
Hero: raises $2 to $2 and is all-in
Villain: calls $2
*** FLOP *** [2c 7d 9h]
*** TURN *** [2c 7d 9h] [Js]
*** RIVER *** [2c 7d 9h Js] [3c]
*** SHOW DOWN ***
Hero: shows [Ah Ad] (a pair of Aces)
Villain: shows [Ks Kc] (a pair of Kings)
Hero collected $3.90 from pot
*** SUMMARY ***
Total pot $4 | Rake $0.10";

        public static T F<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        public static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

        public static Control Find(Control root, string text)
        {
            foreach (Control c in root.Controls)
                if ((c.Text == text ? c : Find(c, text)) is Control hit) return hit;
            return null;
        }
    }
}
