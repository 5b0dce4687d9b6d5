/*
 * Runs the memory game. newGame deals Settings.cardAmount - 1 Card controls into the cp panel on a
 * grid and starts a one-second clock. Each first click on a card calls reArrange to move every
 * card to a new grid position. endGame stops the clock and disposes the cards. Level, layout
 * position, time and the used-word list are static, so Card reads and changes them without a form
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace wordmemory
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Numbering starts at 1 so a random integer drawn in Card casts straight to a member,
        /// whose ToString is the word shown.
        /// </summary>
        public enum words
        {
            Aligator = 1,
            Anvil,
            Loom,
            Scissors,
            Computer,
            Xbox,
            Apple,
            Bed,
            Sofa,
            Television,
            Stereo,
            Knife,
            Carpet,
            Carnival,
            Mouse,
            Keyboard,
            Laptop,
            Glass,
            Bowl,
            Skateboard,
            Rollerblades,
            Plate,
            Ring,
            Bracelet,
            Necklace,
            Sword,
            Mace,
            Forge,
            Box,
            Browser,
            Software,
            Ram,
            Horse,
            Devil,
            Angel,
            Window,
            Door,
            Dog,
            Cat,
            Dolphin,
            Haircut,
            Beard,
            Red,
            Blue,
            Orange,
            Pig,
            Sandals,
            Shoes,
            Candy,
            Spoon,
            Statue,
            Town,
            Village,
            Farm,
            House,
            Apartment,
            Pony,
            Car,
            Powerplant,
            Boat,
            Road,
            Highway,
            Fork,
            Hairdye,
            Sugarplant,
            Engine,
            Spaceship,
            Star,
            Moon,
            Planet,
            Dirt,
            Wall,
            Robot,
            Castle,
            Tower,
            Catapult,
            Balista,
            Police,
            Army,
            Monstertruck,
            Piercing,
            Earring,
            Girlfriend,
            Boyfriend,
            Girl,
            Boy,
            Nose,
            Phone,
            Pants,
            Hat,
            Baseball,
            Basketball,
            Football,
            Golf,
            Hockey,
            Acrobat,
            Sprinkler,
            Soda,
            Testicle,
            Headphones,
            Mousepad,
            Vampire,
            Zombie,
            Gateway,
            Shotgun,
            Adventurer,
            Cliff,
            Movie,
            Pillow,
            Bottle,
            Playstation,
            Umbrella,
            Motorcycle,
            Doctor,
            Nurse,
            Driver,
            Boss,
            Director,
            Designer,
            Goldfish,
            Shark,
            Italy,
            Norway,
            Sweden,
            Finland,
            Denmark,
            USA,
            England,
            Scottland,
            Germany,
            Poland,
            Iraq,
            Pakistan,
            Tomahawk,
            Spy,
            Agency,
            Painting

        };
        /// <summary>
        /// Cards per row is Settings.cardAmount / divider; with 26 and 5 that is 5.
        /// </summary>
        public static int divider = 5;
        public static int level = 0;
        /// <summary>
        /// Layout cursor shared by newGame and reArrange: x steps 102 pixels per card (100 wide
        /// plus a gap), y steps 77 per row from 12.
        /// </summary>
        public static int positionX = 0;
        public static int positionY = 12;
        public static int row = 0;
        public static string difficulty = "Normal";

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread, the same thread as the card click
        /// handlers.
        /// </summary>
        public static Timer gametime = new Timer();
        public static int minute = 0;
        public static int second = 0;
        /// <summary>
        /// rawSecond counts total seconds; minute and second are the split that Tick formats into
        /// time.
        /// </summary>
        public static int rawSecond = 0;
        public static string time;
        /// <summary>
        /// Replaced with a new list in newGame, so words can repeat across games but not within
        /// one.
        /// </summary>
        public static List<string> usedCards;

        public Form1()
        {
            InitializeComponent();

            gametime.Tick += new EventHandler(gametime_Tick);
            gametime.Interval = 1000;

            label2.Hide();
            label2.Left = cp.Left;

            Size minSize = new Size(420, 425);
            this.MinimumSize = minSize;
            // Mono sizes an auto-size form to its children and skips the form's own minimum size,
            // but keeps a child's, so the card panel holds the window open.
            cp.MinimumSize = minSize;

            this.Text = "Word Memory Deluxe";

        }

        /// <summary>
        /// Index 0 is not used; cards occupy 1 to Settings.cardAmount - 1, so cardAmount can be at
        /// most 65.
        /// </summary>
        public static Card[] card = new Card[65];
        
        public void newGame()
        {
            rawSecond = 0;
            // With cardAmount 26 there are 25 cards to pick, numbered 1 to 25.
            level = (Settings.cardAmount - 1);
            label2.Text = "Cards left: " + level.ToString();
            // Disposes the previous game's cards and hides the label before the new list and cards
            // are made; the label is shown again below.
            endGame();
            usedCards = new List<string>();
            
            int i = 1;
            row = 0;
            positionX = 0;
            positionY = 12;

            minute = 0;
            second = 0;
            time = "00:00";

            label2.Show();

            while (i < Settings.cardAmount)
            {
                
                card[i] = new Card();
                card[i].Parent = this.cp;
                card[i].id = i;
                card[i].Show();
                
                // Wraps before placing: with 5 per row the sixth card starts a new row at x 0, y
                // 89.
                if (row >= (Settings.cardAmount / divider)) //skriv ner rader
                {
                    row = 0;
                    positionY = positionY + 77;
                    positionX = 0;
                }

                card[i].Left = positionX;
                card[i].Top = positionY;

                positionX = positionX + 102;
                
                i++;
                row++;

            }

            gametime.Start();
        }

        /// <summary>
        /// Stops the clock and disposes cards 1 to cardAmount - 1, using the cardAmount in force
        /// when they were dealt; that is why the settings handler calls it before the dialog.
        /// </summary>
        public static void endGame()
        {
            gametime.Stop();

            label2.Hide();
            

            int i = 1;
            positionX = 0;
            positionY = 12;
            row = 0;

            while (i < Settings.cardAmount)
            {

                // Before the first game every slot is null, so the loop stops at the first empty
                // one.
                if (card[i] == null)
                    return;

                card[i].Dispose();


                i++;
            }

            
        }

        /// <summary>
        /// Places every dealt card again in random order: indexes are drawn from [1, cardAmount)
        /// and each one not yet placed takes the next grid cell. For cardAmount 26, 25 cards are
        /// placed, five per row.
        /// </summary>
        public static void reArrange()
        {

            List<int> used = new List<int>();
                

            bool clean = false;

            int i = 1;
            positionX = 0;
            positionY = 12;
            row = 0;

            while (i < Settings.cardAmount)
            {

                clean = false;

                while (clean == false)
            {

                // An index already in used is discarded and another is drawn, so the last
                // placements may need many draws.
                int x = RandomHelper.random(1, Settings.cardAmount);

                if (!used.Contains(x))
                {
                    used.Add(x);
                    card[x].Show();
                    if (row >= (Settings.cardAmount / divider)) //skriv ner rader
                        {
                            row = 0;
                            positionY = positionY + 77;
                            positionX = 0;
                        }

                        card[x].Left = positionX;
                        card[x].Top = positionY;

                        positionX = positionX + 102;
                   
                        i++;
                        row++;

                        clean = true;
                }


            }
            }
        }
        
        #region Menu events

        private void newGameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            newGame();
        }

        /// <summary>
        /// The dialog is modal, so newGame runs only after it closes and deals with the new values.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            endGame();
            
            SettingsForm s = new SettingsForm();
            s.ShowDialog();

            newGame();
        }

        private void gametime_Tick(object sender, EventArgs e)
        {
            second++;
            rawSecond++;
            // At 60 seconds it rolls over: minute 2, second 59 plus one tick becomes minute 3,
            // second 0.
            if (second == 60)
            {
                minute++;
                second = 0;
            }

            string minuteText = "";
            string secondText = "";

            // Pads each part below 10 to two digits: minute 3 and second 7 give 03:07.
            if (second >= 10)
            {
                secondText = second.ToString();
            }
            else if (second < 10)
            {
                secondText = "0" + second.ToString();
            }

            if (minute >= 10)
            {
                minuteText = minute.ToString();
            }
            else if (minute < 10)
            {
                minuteText = "0" + minute.ToString();
            }

            time = minuteText + ":" + secondText;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Word Memory Deluxe by gamesite.example, copyright Sample Author 2008." + Environment.NewLine + "Pick each card on the table, without picking the same card twice, to win" + Environment.NewLine + Environment.NewLine + "Visit www.gamesite.example for the latest version and more games.");
        }
        #endregion
    }
}
