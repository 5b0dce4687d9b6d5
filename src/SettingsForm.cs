using System;
using System.Windows.Forms;

namespace wordmemory
{
    /// <summary>
    /// Picks the difficulty: Easy deals 15 cards, Normal 25 and Hard 50. Only OK changes the
    /// settings.
    /// </summary>
    public partial class SettingsForm : Form
    {
        public SettingsForm()
        {
            InitializeComponent();

            easyRadioButton.Checked = Settings.cardAmount == 16;
            normalRadioButton.Checked = Settings.cardAmount == 26;
            hardRadioButton.Checked = Settings.cardAmount == 51;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (easyRadioButton.Checked)
            {
                Settings.cardAmount = 16;
                Form1.difficulty = easyRadioButton.Text;
            }
            else if (hardRadioButton.Checked)
            {
                Settings.cardAmount = 51;
                Form1.difficulty = hardRadioButton.Text;
            }
            else
            {
                Settings.cardAmount = 26;
                Form1.difficulty = normalRadioButton.Text;
            }

            this.Close();
        }
    }
}
