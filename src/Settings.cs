using System;
using System.Windows.Forms;

namespace DrateRen
{
    public partial class Settings : Form
    {
        public Settings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each box opens on the slot now held in Vars, in the order of Form1's rows.
        /// </summary>
        private void Settings_Load(object sender, EventArgs e)
        {
            numericUpDown1.Value = Vars.Bio2Pos;
            numericUpDown2.Value = Vars.MiasmaPos;
            numericUpDown3.Value = Vars.Bio1Pos;
            numericUpDown4.Value = Vars.ThunderPos;
        }

        /// <summary>
        /// Saves the four slots and counts the bars given a slot other than 0 into TotalBars.
        /// Closing the dialog any other way leaves Vars as it was.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Vars.Bio2Pos = (int)numericUpDown1.Value;
            Vars.MiasmaPos = (int)numericUpDown2.Value;
            Vars.Bio1Pos = (int)numericUpDown3.Value;
            Vars.ThunderPos = (int)numericUpDown4.Value;

            Vars.TotalBars = 0;
            foreach (int slot in new[] { Vars.Bio2Pos, Vars.MiasmaPos, Vars.Bio1Pos, Vars.ThunderPos })
            {
                if (slot != 0)
                {
                    Vars.TotalBars++;
                }
            }
            Close();
        }
    }
}
