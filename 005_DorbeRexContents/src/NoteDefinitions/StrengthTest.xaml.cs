/*
 * Evaluates a hand typed into two text boxes and shows its strength and classification in a
 * message box. With no board, two hole cards get a rank from a hole-card enum, and other hole-card
 * input gets a preflop win percentage. With a board, a board texture is built street by street,
 * and the hand is classified as two-card or Omaha and scored from a postflop table, or from win
 * odds when the global detailed flag is set.
 */
namespace DorbeRex.Contents.NoteDefinitions
{
	using System;
	using System.Windows.Controls;
	using System.Windows;

	using RennoRio.Business;
	using RennoRio.Business.Evaluation;
	using LookupTables = RennoRio.Business.LookupTables;

	//=========================================================================

	public partial class StrengthTest : UserControl
	{
		#region Constructor

		public StrengthTest()
		{
			InitializeComponent();
		}
		#endregion

		#region Command functions
		private void btnTest_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				HandClassifications hc = HandClassifications.Zilch;
				string hvString = "";
				decimal val=0;
				// Replacing "10" with "T" keeps every card two characters long, which the length
				// checks and fixed substring offsets below depend on.
				string holeCards = txtHoleCards.Text.Replace("10","T");
				string boardCards = txtBoardCards.Text.Replace("10", "T");

				if (boardCards == "")
				{

					// Two cards and one space make five characters, as in "Ac 7s"; any other
					// length is treated as a longer hand.
					if (holeCards.Length == 5)
					{
						HolecardClassifications hcTmp = (HolecardClassifications)Enum.Parse(typeof(HolecardClassifications), "h" + HoleCards.GetHoleCards169(holeCards), true);
						// Subtracting from 170 inverts the enum order, so a lower enum value gives
						// a higher strength.
						val = 170 - (int)hcTmp;
					}
					else
					{
						val = Math.Round(Calculator.WinOdds(holeCards, "", 0, 1) * 100);
					}

				}
				else
				{
					// With two-character cards and single spaces, "Ac 7s Th" is 8 characters,
					// adding a turn makes 11 and a river 14, so the texture is advanced once per
					// extra street.
					BoardTexture bt = BoardTexture.CreateBoardTexture(boardCards.Substring(0, 8));

					string[] cards = boardCards.Split(' ');
					if (cards.Length > 3)
						bt.UpdateTexture(boardCards.Substring(0, 11));
					if (cards.Length > 4)
						bt.UpdateTexture(boardCards.Substring(0, 14));

					if (holeCards.Length == 5)
					{
						hc = HandValues.GetHandValue(holeCards, boardCards, (bt.LastKnownStreet != ActionStreets.River));
					
						hvString = hc.ToString();

						if (!GlobalController.IsForceDetailedGeneralStrength)
						{
							int strength = LookupTables.HoldemPostflop.GetStrength(hc, bt, bt.LastKnownStreet);
							val = strength;
						}
						else
						{
							val = Calculator.WinOdds(holeCards, boardCards, 0, 1) * 100;
						}
					}
					else
					{					
						hc = OmahaHandValues.GetClassification(holeCards, boardCards);

						int straight = Calculator.GetOmahaStraight(holeCards, boardCards);

						hvString = hc.ToString();
						// The straight count is shown only when it is above 3.
						if (straight > 3)
							hvString = hc.ToString() + "/" + straight;

						if (!GlobalController.IsForceDetailedGeneralStrength)
						{
							int strength = LookupTables.OmahaPostflop.GetStrength(hc, bt, bt.LastKnownStreet, straight);
							val = strength;
						}
						else
						{
							val = Calculator.WinOdds(holeCards, boardCards, 0, 1) * 100;
						}
					}

				}
			
										

				string sVal=val.ToString("0");

				
			    MessageBox.Show("Hole cards go from 0-169\r\nPost flop is from 0-100\r\nHand Strength: " + sVal + "\nHand Evaluation: " + hvString, "Result", MessageBoxButton.OK, MessageBoxImage.Asterisk);
			}
			catch (Exception)
			{
				// A malformed entry makes a parse or substring call throw, so any exception ends
				// up here as a format message.
				MessageBox.Show("Please enter two hole cards and 3-5 board cards in the format [Card][suit] - for example Ac 7s Th" , "Error", MessageBoxButton.OK, MessageBoxImage.Hand);				
			}
		}
		#endregion


	}
}
