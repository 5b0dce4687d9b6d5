/*
 * Drives the game window through its own menu items and card clicks, with no input devices, and
 * checks dealing, picking, the clock and the settings dialog. The constructor resets the static
 * settings and builds a fresh Form1 for each test, and Dispose ends the game. Clicks and timer
 * ticks reach private handlers through reflection. Every action that opens a blocking window runs
 * inside Windows.Answer or Windows.Message, which close that window so the test can go on.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace wordmemory.Tests
{
    public class GameTests : IDisposable
    {
        readonly Form1 form;

        public GameTests()
        {
            // Form1 keeps its state in static fields, so each test puts them back to Normal before
            // the form is built. 26 is the Tag of Normal's radio button.
            Settings.cardAmount = 26;
            Form1.difficulty = "Normal";
            form = new Form1();
        }

        public void Dispose()
        {
            // xUnit disposes each test's class instance, so the game is ended after every test,
            // before the form itself is disposed.
            Form1.endGame();
            form.Dispose();
        }

        void Menu(string item)
        {
            // Looks the item up by name among the menu strip's top-level items; a name that is not
            // there throws.
            form.MainMenuStrip.Items[item].PerformClick();
        }

        static Card[] Dealt()
        {
            // Skips element 0 and takes cardAmount - 1 cards. With 26 that gives 25 cards,
            // matching "Cards left: 25"; with Hard's 51 it gives 50.
            return Form1.card.Skip(1).Take(Settings.cardAmount - 1).ToArray();
        }

        /// <summary>
        /// Clicks a card as the player does; the message it may show is closed and returned.
        /// </summary>
        static string Pick(Card card)
        {
            // OnClick is protected on Control, so reflection calls it to raise Click just as a
            // mouse click would.
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // Returns null when the click shows no message box.
            return Windows.Message(() => onClick.Invoke(card, new object[] { EventArgs.Empty }));
        }

        /// <summary>
        /// Picks every dealt card once; returns the message the last pick shows.
        /// </summary>
        static string PickAll()
        {
            string message = null;
            foreach (Card card in Dealt())
                message = Pick(card);
            return message;
        }

        void Tick(int times)
        {
            MethodInfo tick = typeof(Form1).GetMethod("gametime_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
            // Calls the timer's handler directly, so time advances without any waiting.
            for (int i = 0; i < times; i++)
                tick.Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static string Label(Card card)
        {
            return card.Controls[0].Text;
        }

        [Fact]
        public void StartOpensTheMainWindowWithItsMenuInReach()
        {
            Form main = null;
            int width = 0;
            // Main blocks until its window closes, so the answer reads the width and closes the
            // window itself.
            Windows.Answer(shown =>
            {
                main = shown;
                width = shown.Width;
                shown.Close();
            }, () => typeof(init).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));

            Assert.IsType<Form1>(main);
            Assert.Equal("Word Memory Deluxe", main.Text);
            Assert.True(width >= main.MinimumSize.Width, "window " + width + " wide");
        }

        [Fact]
        public void NewGameDealsDistinctWordsAndStartsTheClockFromZero()
        {
            // Starting again after three ticks checks that a second new game puts the clock back
            // to "00:00".
            Menu("newGameToolStripMenuItem");
            Tick(3);
            Menu("newGameToolStripMenuItem");

            Card[] dealt = Dealt();
            Assert.Equal(25, dealt.Select(Label).Distinct().Count());
            Assert.All(dealt, card => Assert.False(card.IsDisposed));
            Assert.Equal("Cards left: 25", Form1.label2.Text);
            Assert.True(Form1.gametime.Enabled);
            Assert.Equal("00:00", Form1.time);
        }

        [Fact]
        public void FirstPickCountsDownAndLaysTheCardsOutAgain()
        {
            Menu("newGameToolStripMenuItem");
            Card[] dealt = Dealt();
            var before = dealt.Select(card => card.Location).ToArray();

            Assert.Null(Pick(dealt[0]));

            Assert.Equal("Cards left: 24", Form1.label2.Text);
            var after = dealt.Select(card => card.Location).ToArray();
            // Sorted, both sets of positions are the same slots; unsorted, they differ, so the
            // cards were moved among those slots.
            Assert.Equal(before.OrderBy(p => p.Y).ThenBy(p => p.X), after.OrderBy(p => p.Y).ThenBy(p => p.X));
            Assert.NotEqual(before, after);
        }

        [Fact]
        public void PickingEveryCardOnceWins()
        {
            Menu("newGameToolStripMenuItem");
            Card[] dealt = Dealt();

            string message = PickAll();

            Assert.StartsWith("Congratulations!: You won the game on Normal difficulty in 00:00", message);
            Assert.All(dealt, card => Assert.True(card.IsDisposed));
            Assert.False(Form1.gametime.Enabled);
        }

        [Fact]
        public void PickingACardTwiceLoses()
        {
            Menu("newGameToolStripMenuItem");
            Card[] dealt = Dealt();
            // The first pick leaves 24 cards, and picking the same card again must then report 24
            // cards left.
            Pick(dealt[3]);

            string message = Pick(dealt[3]);

            Assert.StartsWith("Game over!: You lost the game with 24 cards left in 00:00", message);
            Assert.All(dealt, card => Assert.True(card.IsDisposed));
            Assert.False(Form1.gametime.Enabled);
        }

        [Fact]
        public void ClockKeepsTimeAsMinutesAndSeconds()
        {
            Menu("newGameToolStripMenuItem");

            // The check expects each tick to count as one second: 75 = 60 + 15 gives "01:15".
            Tick(75);

            Assert.Equal("01:15", Form1.time);
        }

        [Fact]
        public void AboutShowsTheCredits()
        {
            string message = Windows.Message(() => Menu("aboutToolStripMenuItem"));

            Assert.Contains("Word Memory Deluxe by", message);
            Assert.Contains("Pick each card on the table", message);
        }

        [Fact]
        public void HardWithOkDealsFiftyCardsInRowsOfTenAndNamesHardOnWin()
        {
            bool openedOnNormal = false;
            Windows.Answer(dialog =>
            {
                // The dialog opens on Normal because its constructor checks the button whose Tag
                // equals cardAmount, 26.
                openedOnNormal = ((RadioButton)dialog.Controls["normalRadioButton"]).Checked;
                ((RadioButton)dialog.Controls["hardRadioButton"]).Checked = true;
                ((Button)dialog.Controls["okButton"]).PerformClick();
            }, () => Menu("settingsToolStripMenuItem"));

            Assert.True(openedOnNormal);
            Card[] dealt = Dealt();
            Assert.Equal(50, dealt.Count(card => !card.IsDisposed));
            // Counts the cards sharing the first card's Top, which is the length of the first row.
            Assert.Equal(10, dealt.Count(card => card.Top == dealt[0].Top));
            Assert.Contains("on Hard difficulty", PickAll());
        }

        [Fact]
        public void ClosingWithoutOkKeepsTheSettingsAndDealsAgain()
        {
            Windows.Answer(dialog =>
            {
                ((RadioButton)dialog.Controls["easyRadioButton"]).Checked = true;
                // Closing skips okButton_Click, the only place the dialog writes the settings.
                dialog.Close();
            }, () => Menu("settingsToolStripMenuItem"));

            Assert.Equal(26, Settings.cardAmount);
            Assert.Equal("Normal", Form1.difficulty);
            Assert.Equal("Cards left: 25", Form1.label2.Text);
            Assert.True(Form1.gametime.Enabled);
        }
    }
}
