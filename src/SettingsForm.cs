using System;
using System.Linq;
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

            foreach (RadioButton choice in Controls.OfType<RadioButton>())
                choice.Checked = (int)choice.Tag == Settings.cardAmount;
        }

        /// <summary>
        /// Each choice holds its card amount in Tag; Normal stands when none is checked.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            RadioButton chosen = Controls.OfType<RadioButton>().FirstOrDefault(choice => choice.Checked) ?? normalRadioButton;
            Settings.cardAmount = (int)chosen.Tag;
            Form1.difficulty = chosen.Text;

            this.Close();
        }
    }
}
