/*
 * A card control that shows a word not yet dealt in the current game and reports clicks to Form1.
 * A first click marks the card, shuffles the table and counts toward a win. Clicking an already
 * marked card ends the game as a loss.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace wordmemory
{
    public partial class Card : UserControl
    {
        public int id;
        public bool isClicked = false;
        public bool unique;

        public Card()
        {
            InitializeComponent();
            unique = false;
            // Redraws until the word is absent from Form1.usedCards, so that list must already
            // exist; newGame creates it before building cards.
            while (unique == false)
            {
                string w = ((Form1.words)(RandomHelper.random(1, Settings.maxCards))).ToString();
                if (!(Form1.usedCards.Contains(w)))
                {
                    label1.Text = w;
                    Form1.usedCards.Add(w); //lagg till ord i lista
                    unique = true;
                }
            }

            // Centers the label: a 100-pixel card and 41-pixel label give 50 - 20 = 30.
            label1.Left = this.Width / 2 - label1.Width / 2;
        }

        private void Card_Load(object sender, EventArgs e)
        {

        }

        private void Card_Click(object sender, EventArgs e)
        {
            // Shows a pressed border; Refresh paints it at once and the 80 ms sleep keeps it
            // visible before it is restored.
            this.BorderStyle = BorderStyle.Fixed3D;
            this.Refresh();
            Thread.Sleep(80);
            this.BorderStyle = BorderStyle.FixedSingle;
            if (isClicked == true)
            {
                MessageBox.Show("You lost the game with " + Form1.level.ToString() + " cards left in " + Form1.time + " minute(s) and/or seconds", "Game over!");
                Form1.endGame();
            }
            else
            {
                this.isClicked = true;
                Form1.reArrange();
                Form1.level--;
                Form1.label2.Text = "Cards left: " + Form1.level;
                
                if (Form1.level == 0)
                {
                    MessageBox.Show("You won the game on " + Form1.difficulty + " difficulty in " + Form1.time + " minute(s) and/or seconds.", "Congratulations!");
                    Form1.endGame();
                }
            }
        }
    }
}
