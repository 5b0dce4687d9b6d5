using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace wordmemory.Tests
{
    public class SettingsFormTests : IDisposable
    {
        readonly Form1 form;

        public SettingsFormTests()
        {
            Settings.cardAmount = 26;
            Form1.difficulty = "Normal";
            form = new Form1();
        }

        public void Dispose()
        {
            Form1.endGame();
            form.Dispose();
            Settings.cardAmount = 26;
        }

        [Fact]
        public void HardWithOkDealsFiftyCardsInRowsOfTenAndNamesHardOnWin()
        {
            bool openedOnNormal = false;
            Windows.Answer(dialog =>
            {
                openedOnNormal = ((RadioButton)dialog.Controls["normalRadioButton"]).Checked;
                ((RadioButton)dialog.Controls["hardRadioButton"]).Checked = true;
                ((Button)dialog.Controls["okButton"]).PerformClick();
            }, () => GameTests.Menu(form, "settingsToolStripMenuItem"));

            Assert.True(openedOnNormal);
            Card[] dealt = GameTests.Dealt();
            Assert.Equal(50, dealt.Count(card => !card.IsDisposed));
            Assert.Equal(10, dealt.Count(card => card.Top == dealt[0].Top));
            Assert.Contains("on Hard difficulty", GameTests.PickAll());
        }

        [Fact]
        public void ClosingWithoutOkKeepsTheSettingsAndDealsAgain()
        {
            Windows.Answer(dialog =>
            {
                ((RadioButton)dialog.Controls["easyRadioButton"]).Checked = true;
                dialog.Close();
            }, () => GameTests.Menu(form, "settingsToolStripMenuItem"));

            Assert.Equal(26, Settings.cardAmount);
            Assert.Equal("Normal", Form1.difficulty);
            Assert.Equal("Cards left: 25", Form1.label2.Text);
            Assert.True(Form1.gametime.Enabled);
        }
    }
}
