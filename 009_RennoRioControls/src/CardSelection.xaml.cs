/*
 * A dialog that collects a space-separated list of cards, each written as a two-character code
 * (rank then suit), and exposes the text through Cards. The constructor stores the required count
 * and the string of already dealt cards, then calls SetupCards. SetupCards fills the rank and suit
 * lists that both the random picker and the OK validation index into. Cancel empties the text, so
 * a caller reading Cards afterwards gets an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;

namespace RennoRio.Controls
{
    /// <summary>
    /// Interaction logic for CardSelection.xaml
    /// </summary>
    public partial class CardSelection : Window
    {
        /// <summary>
        /// All checks against this string are substring tests with String.Contains.
        /// </summary>
        string cannotSelectCards;
        int cardCount;
        List<string> number;
        List<string> suit;
        string currentCards;

        public string Cards
        {
            get { return txtCards.Text; }
            set { txtCards.Text = value; }
        }

        public CardSelection(string currentCards, int cardCount, string deadCards)
        {
            InitializeComponent();
            txtCards.Text = currentCards;
            this.currentCards = currentCards;
            // When the current cards contain "2c 4s", the Cancel button is hidden.
            if (currentCards.Contains("2c 4s")) btnCancel.Visibility = Visibility.Hidden;
            this.cardCount = cardCount;
            cannotSelectCards = deadCards;
            lblInstructions.Content = "Please select " + cardCount + " cards (2c,3d,4s,th,etc) in space delimited format:";
            SetupCards();

        }

        private void SetupCards()
        {
            // The order of ranks matters, because the random picker maps index / 4 into this list.
            // "A" is uppercase while the other ranks are lowercase, and validation is
            // case-sensitive.
            number = new List<string>();
            number.Add("2");
            number.Add("3");
            number.Add("4");
            number.Add("5");
            number.Add("6");
            number.Add("7");
            number.Add("8");
            number.Add("9");
            number.Add("t");
            number.Add("j");
            number.Add("q");
            number.Add("k");
            number.Add("A");

            
            suit = new List<string>();
            suit.Add("c");
            suit.Add("d");
            suit.Add("h");
            suit.Add("s");

        }

        private void btnRandom_Click(object sender, RoutedEventArgs e)
        {
            string cards = "";
            int random = 3;
            // Only one card is drawn when cardCount passes the In check against 4 and 5. Otherwise
            // three are drawn.
            if (cardCount.In(new int[] { 4, 5 }))
            {
                random = 1;
            }
            for (int i = 0; i < random; i++)
            {
                string card = "";
                while (true)
                {
                    Random r = new Random();
                    int i1 = r.Next(52);
                    // A number from 0 to 51 splits into rank and suit. For example, 37 gives rank
                    // index 9 ("j") and suit index 1 ("d"), producing "jd".
                    card = number[i1 / 4];
                    card += suit[i1 % 4];
                    // The loop keeps drawing until the card is neither already picked in this
                    // click nor in the dead-card string.
                    if (!cards.Contains(card) && !cannotSelectCards.Contains(card))
                        break;
                }
                cards += card + " ";
            }

            // "2c 4s" is removed from the starting text before the picks are appended. A
            // separating space is added only in the single-card case.
            txtCards.Text = currentCards.Replace("2c 4s", "").Trim();
            if (random == 1)
            {
                txtCards.Text += " " + cards.Trim();
            }
            else
            {
                txtCards.Text += cards.Trim();
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            txtCards.Text = "";
            Close();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Split() with no arguments splits on whitespace. Consecutive spaces produce empty
                // entries, and those count toward the total.
                string[] cs = txtCards.Text.Trim().Split();
                if (cs.Length != cardCount)
                {
                    MessageBox.Show("Please select " + cardCount + " cards (2c,3d,4s,th,etc) in space delimited format:");
                    return;
                }

                foreach (string card in cs)
                {
                    if (cannotSelectCards.Contains(card))
                    {
                        MessageBox.Show("Card " + card + " has already been dealt.");
                        return;
                    }
                    // Only the first two characters are checked, so extra characters after the
                    // suit pass. A one-character token throws an index error, which the catch
                    // below reports.
                    if (!number.Contains(card[0].ToString()) || !suit.Contains(card[1].ToString()))
                    {
                        MessageBox.Show("Card " + card + " is not valid. Please choose from cards 2c,3d,4s,th,etc");
                        return;
                    }
                }

                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }
    }
}
