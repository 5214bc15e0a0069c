/*
 * A test panel that parses a space-separated board of three to five cards, builds a BoardTexture
 * from the flop and updates it with the turn and river boards. It then shows the computed high
 * cards, flush, straight and pairing details in one message box.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace DorbeRex.Contents.NoteDefinitions
{
    public partial class TextureTest : UserControl
    {
        public TextureTest()
        {
            InitializeComponent();
        }

        private void btnTextureTest_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string output = "";

                string allboard = txtTestBoard.Text.Trim();

                // Splits on single spaces, so doubled spaces create empty tokens that count toward
                // the length; four tokens t1 to t4 give flop "t1 t2 t3", turn "t1 t2 t3 t4" and an
                // empty river.
                string[] boards = allboard.Split(new char[] { ' ' });
                if (boards.Length < 3 || boards.Length > 5) { MessageBox.Show("incorrect board length", "ert", MessageBoxButton.OK, MessageBoxImage.Hand); return; }

                string flop = boards[0] + " " + boards[1] + " " + boards[2];

                string turn = "";
                if (boards.Length > 3) { turn = flop + " " + boards[3]; }
                string river = "";
                if (boards.Length == 5) { river = turn + " " + boards[4]; }

                // The texture is created from the flop only; each UpdateTexture call below
                // receives the whole board so far, which fills in the turn or river fields read
                // after it.
                RennoRio.Business.BoardTexture btex = RennoRio.Business.BoardTexture.CreateBoardTexture(flop);
                output = "Flop, High: " + btex.flopHighCard
                        + ", Second High: " + btex.flopSecondHighCard
                        + ", Third High: " + btex.flopThirdHighCard
                        + ", Flush: " + btex.flopflushDraw
                        + ", DetailFlopStraightDraw: " + btex.DetailFlopStraightDraw
                        + ", FlopBoardPairing: " + btex.FlopBoardPairing
                        + "\n";

                if (turn != "")
                {
                    btex.UpdateTexture(turn);

                    output += "Turn, High: " + btex.turnHighCard
                    + ", Second High: " + btex.turnSecondHighCard
                    + ", Third High: " + btex.turnThirdHighCard
                    + ", Flush: " + btex.TurnflushDraw
                    + ", DetailTurnStraightDraw: " + btex.DetailTurnStraightDraw
                    + ", DetailTurnBoardPairing: " + btex.DetailTurnBoardPairing
                    + "\n";
                }

                if (river != "")
                {
                    btex.UpdateTexture(river);

                    output += "River, High: " + btex.riverHighCard
                    + ", Second High: " + btex.riverSecondHighCard
                    + ", Third High: " + btex.riverThirdHighCard
                    + ", Flush: " + btex.RiverflushDraw
                    + ", DetailRiverStraightDraw: " + btex.DetailRiverStraightDraw
                    + ", DetailRiverBoardPairing: " + btex.DetailRiverBoardPairing;
                }

                MessageBox.Show(output);
            }
            catch (Exception exc)
            {
                // Any exception from splitting or texture building is shown as its message instead
                // of escaping the click handler.
                MessageBox.Show(exc.Message);
            }
        }
    }
    
}
