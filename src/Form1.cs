/*
 * Drives a borderless, always-on-top overlay of up to four progress bars, each with a text label,
 * fed by the static fields in Vars. On every timer tick the form maps Vars.MyJob to a layout
 * number. When that number changes, the matching *_Config method recolours, rescales and shows or
 * hides the bars. The matching *_Update method then copies progress and duration values into them.
 * Clicking the settings strip opens a modal Settings dialog, then re-positions the bars from the
 * Vars position fields and resizes the form. Dragging anywhere on the form's own surface moves the
 * window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace DrateRen
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Cursor position relative to the form's top-left corner, captured on left mouse down and
        /// reused by every move event of the same drag.
        /// </summary>
        private Point dragOffset;
        /// <summary>
        /// Layout applied on the previous tick. It starts at 0, which ClassCheck never returns, so
        /// the first tick always runs a Config method.
        /// </summary>
        private int lastkitnumber = 0;
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A Config method runs only on the tick where the layout number changes. Because
        /// lastkitnumber is updated before the equality test below, the Update call still happens
        /// on that same tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // TopMost is set again on each tick, so the overlay returns to the top even if
            // something cleared the flag.
            if (TopMost == false)
        {
            TopMost = true; 
        }
            int kitnumber = ClassCheck();
            
            if (kitnumber == 1)
            {
                if (lastkitnumber != kitnumber)
                {
                    SMN_Config();
                    lastkitnumber = kitnumber;
                }
                if (lastkitnumber == kitnumber)
                {
                  SMN_Update();
                }

            }
            if (kitnumber == 2)
            {
                if (lastkitnumber != kitnumber)
                {
                    BRD_Config();
                    lastkitnumber = kitnumber;
                }
                if (lastkitnumber == kitnumber)
                {
                    BRD_Update();
                }

            }
            // Layout 3 reuses SMN_Update, so it shows the same Bio2, Miasma, Bio1 and Thunder
            // values as layout 1.
            if (kitnumber == 3)
            {
                if (lastkitnumber != kitnumber)
                {
                    SCH_Config();
                    lastkitnumber = kitnumber;
                }
                if (lastkitnumber == kitnumber)
                {
                    SMN_Update();
                }

                
            }
            // Layout 4 has no Update call, so after DRG_Config only the message label changes what
            // is shown.
            if (kitnumber == 4)
            {
                if (lastkitnumber != kitnumber)
                {
                    DRG_Config();
                    lastkitnumber = kitnumber;
                }

            }


        }
        /// <summary>
        /// Maps the job value to a layout number from 1 to 4. Any job not listed here falls back to
        /// layout 1, so an unknown or still-zero MyJob shows the four-bar layout.
        /// </summary>
        private int ClassCheck()
        {
            if (Vars.MyJob == 258)
                return 1;

            if (Vars.MyJob == 230)
                return 2;

            if (Vars.MyJob == 242)
                return 3;

            if (Vars.MyJob == 218)
                return 4;
 
            return 1;
        }

        /// <summary>
        /// Height formula: 24 pixels of margin plus 19 per bar, matching the 19-pixel row spacing
        /// at y = 12, 31, 50 and 69. With the default TotalBars of 4 this gives 282 x 100.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            TopMost = true;
            ClientSize = new Size(282, 24 + Vars.TotalBars * 19);
            
        }

        /// <summary>
        /// ShowDialog blocks until Settings closes, so the position fields and TotalBars are read
        /// only after the dialog has finished with them.
        /// </summary>
        private void panel1_Click(object sender, EventArgs e)
        {
            Settings SettingsMenu = new Settings();

            SettingsMenu.ShowDialog();
            SettingsMenu.Dispose();

            ReorderBars();

            // Size is used here rather than ClientSize. With FormBorderStyle None the two are the
            // same, so the result matches Form1_Load.
            Size = new Size(282, 24 + Vars.TotalBars * 19);
        }

        /// <summary>
        /// Each position field controls one bar/label pair: Bio2Pos sets Progress1, MiasmaPos sets
        /// Progress2, Bio1Pos sets Progress3 and ThunderPos sets Progress4. A value of 0 hides the
        /// pair. Values 1 to 4 place it on row y = 12 + 19 × (pos − 1); for example, pos 3 gives y
        /// = 50. Any other non-zero value shows the pair but leaves it where it was. Two fields
        /// with the same value stack their bars on one row.
        /// </summary>
        private void ReorderBars()
        {
            // Visibility is set here only. A later layout change makes the Config methods show
            // these bars again, but it does not move them.
            if (Vars.Bio2Pos == 0)
            {
                Progress1.Visible = false;
                spellTimer1.Visible = false;
            }
            else
            {
                Progress1.Visible = true;
                spellTimer1.Visible = true;
            }
            if (Vars.Bio2Pos == 1)
            {
                Progress1.Location = new System.Drawing.Point(12, 12);
                spellTimer1.Location = new System.Drawing.Point(244, 12);
            }
            if (Vars.Bio2Pos == 2)
            {
                Progress1.Location = new System.Drawing.Point(12, 31);
                spellTimer1.Location = new System.Drawing.Point(244, 31);
            }
            if (Vars.Bio2Pos == 3)
            {
                Progress1.Location = new System.Drawing.Point(12, 50);
                spellTimer1.Location = new System.Drawing.Point(244, 50);
            }
            if (Vars.Bio2Pos == 4)
            {
                Progress1.Location = new System.Drawing.Point(12, 69);
                spellTimer1.Location = new System.Drawing.Point(244, 69);
            }
            if (Vars.MiasmaPos == 0)
            {
                Progress2.Visible = false;
                spellTimer2.Visible = false;
            }
            else
            {
                Progress2.Visible = true;
                spellTimer2.Visible = true;
            }
            if (Vars.MiasmaPos == 1)
            {
                Progress2.Location = new System.Drawing.Point(12, 12);
                spellTimer2.Location = new System.Drawing.Point(244, 12);
            }
            if (Vars.MiasmaPos == 2)
            {
                Progress2.Location = new System.Drawing.Point(12, 31);
                spellTimer2.Location = new System.Drawing.Point(244, 31);
            }
            if (Vars.MiasmaPos == 3)
            {
                Progress2.Location = new System.Drawing.Point(12, 50);
                spellTimer2.Location = new System.Drawing.Point(244, 50);
            }
            if (Vars.MiasmaPos == 4)
            {
                Progress2.Location = new System.Drawing.Point(12, 69);
                spellTimer2.Location = new System.Drawing.Point(244, 69);
            }
            if (Vars.Bio1Pos == 0)
            {
                Progress3.Visible = false;
                spellTimer3.Visible = false;
            }
            else
            {
                Progress3.Visible = true;
                spellTimer3.Visible = true;
            }
            if (Vars.Bio1Pos == 1)
            {
                Progress3.Location = new System.Drawing.Point(12, 12);
                spellTimer3.Location = new System.Drawing.Point(244, 12);
            }
            if (Vars.Bio1Pos == 2)
            {
                Progress3.Location = new System.Drawing.Point(12, 31);
                spellTimer3.Location = new System.Drawing.Point(244, 31);
            }
            if (Vars.Bio1Pos == 3)
            {
                Progress3.Location = new System.Drawing.Point(12, 50);
                spellTimer3.Location = new System.Drawing.Point(244, 50);
            }
            if (Vars.Bio1Pos == 4)
            {
                Progress3.Location = new System.Drawing.Point(12, 69);
                spellTimer3.Location = new System.Drawing.Point(244, 69);
            }
            if (Vars.ThunderPos == 0)
            {
                Progress4.Visible = false;
                spellTimer4.Visible = false;
            }
            else
            {
                Progress4.Visible = true;
                spellTimer4.Visible = true;
            }
            if (Vars.ThunderPos == 1)
            {
                Progress4.Location = new System.Drawing.Point(12, 12);
                spellTimer4.Location = new System.Drawing.Point(244, 12);
            }
            if (Vars.ThunderPos == 2)
            {
                Progress4.Location = new System.Drawing.Point(12, 31);
                spellTimer4.Location = new System.Drawing.Point(244, 31);
            }
            if (Vars.ThunderPos == 3)
            {
                Progress4.Location = new System.Drawing.Point(12, 50);
                spellTimer4.Location = new System.Drawing.Point(244, 50);
            }
            if (Vars.ThunderPos == 4)
            {
                Progress4.Location = new System.Drawing.Point(12, 69);
                spellTimer4.Location = new System.Drawing.Point(244, 69);
            }
        }

       

        /// <summary>
        /// Stores the offset of the cursor from the window's corner. Example: with the form at
        /// (100,100), a click at client point (10,5) becomes screen point (110,105), so the offset
        /// is (10,5).
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                dragOffset = this.PointToScreen(e.Location);
                Point location = this.Location;
                dragOffset.X -= location.X;
                dragOffset.Y -= location.Y;
            }
        }

      
        /// <summary>
        /// Moves the window so the grabbed point stays under the cursor. Continuing the example, a
        /// cursor at screen (210,305) puts the form at (200,300). These overrides only see mouse
        /// events on the form itself, not on the bars, labels or panels.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                Point newLocation = this.PointToScreen(e.Location);
                newLocation.X -= dragOffset.X;
                newLocation.Y -= dragOffset.Y;
                this.Location = newLocation;
            }
        }

      

        /// <summary>
        /// Ends the whole application, not just this form.
        /// </summary>
        private void panel2_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// Sets all four bars to a maximum of 18000 and shows them, whatever Settings had hidden.
        /// TotalBars becomes 4 and the height 100. Positions are not reset here.
        /// </summary>
        private void SMN_Config()
        {
            Progress1.Visible = true;
            Progress1.Maximum = 18000;
            Progress1.ForeColor = Color.Red;
            spellTimer1.Visible = true;

            Progress2.Visible = true;
            Progress2.Maximum = 18000;
            Progress2.ForeColor = Color.FromArgb(128, 128, 255);
            spellTimer2.Visible = true;

            Progress3.Visible = true;
            Progress3.Maximum = 18000;
            Progress3.ForeColor = Color.Lime;
            spellTimer3.Visible = true;

            Progress4.Visible = true;
            Progress4.Maximum = 18000;
            Progress4.ForeColor = Color.Yellow;
            spellTimer4.Visible = true;

            ErorText.Visible = false;

            Vars.TotalBars = 4;
            Size = new Size(282, 24 + Vars.TotalBars * 19);

        }
        /// <summary>
        /// ProgressBar.Value throws if set above Maximum. Each progress value at or above the bar's
        /// Maximum is therefore clamped to Maximum − 1 and written back into Vars before use. For
        /// example, 18000 on an 18000 bar becomes 17999. The duration float is shown as text
        /// through ToString.
        /// </summary>
        private void SMN_Update()
        {
            if (Vars.Bio2Progress >= Progress1.Maximum)
            {
                Vars.Bio2Progress = Progress1.Maximum-1;
                Progress1.Value = Vars.Bio2Progress;
                spellTimer1.Text = Vars.Bio2Duration.ToString();
            }
            else
            {
                Progress1.Value = Vars.Bio2Progress;
                spellTimer1.Text = Vars.Bio2Duration.ToString();
            }
            if (Vars.MiasmaProgress >= Progress2.Maximum)
            {
                Vars.MiasmaProgress = Progress2.Maximum - 1;
                Progress2.Value = Vars.MiasmaProgress;
                spellTimer2.Text = Vars.MiasmaDuration.ToString();
            }
            else
            {
                Progress2.Value = Vars.MiasmaProgress;
                spellTimer2.Text = Vars.MiasmaDuration.ToString();
            }
            if (Vars.Bio1Progress >= Progress3.Maximum)
            {
                Vars.Bio1Progress = Progress3.Maximum-1;
                Progress3.Value = Vars.Bio1Progress;
                spellTimer3.Text = Vars.Bio1Duration.ToString();
            }
            else
            {
                Progress3.Value = Vars.Bio1Progress;
                spellTimer3.Text = Vars.Bio1Duration.ToString();
            }
            if (Vars.ThunderProgress >= Progress4.Maximum)
            {
                Vars.ThunderProgress = Progress4.Maximum-1;
                Progress4.Value = Vars.ThunderProgress;
                spellTimer4.Text = Vars.ThunderDuration.ToString();
            }
            else
            {
                Progress4.Value = Vars.ThunderProgress;
                spellTimer4.Text = Vars.ThunderDuration.ToString();
            }



        }
        /// <summary>
        /// Produces the same colours, maximums, visibility and height as SMN_Config. Layout 3
        /// differs from layout 1 only in the method name.
        /// </summary>
        private void SCH_Config()
        {
            Progress1.Visible = true;
            Progress1.Maximum = 18000;
            Progress1.ForeColor = Color.Red;
            spellTimer1.Visible = true;

            Progress2.Visible = true;
            Progress2.Maximum = 18000;
            Progress2.ForeColor = Color.FromArgb(128, 128, 255);
            spellTimer2.Visible = true;

            Progress3.Visible = true;
            Progress3.Maximum = 18000;
            Progress3.ForeColor = Color.Lime;
            spellTimer3.Visible = true;

            Progress4.Visible = true;
            Progress4.Maximum = 18000;
            Progress4.ForeColor = Color.Yellow;
            spellTimer4.Visible = true;

            ErorText.Visible = false;

            Vars.TotalBars = 4;
            Size = new Size(282, 24 + Vars.TotalBars * 19);

        }
        /// <summary>
        /// Three bars with a maximum of 20000, and the fourth pair hidden. TotalBars becomes 3, so
        /// the height is 24 + 3 × 19 = 81 and the fourth row falls outside the window.
        /// </summary>
        private void BRD_Config()
        {
            Progress1.Visible = true;
            Progress1.Maximum = 20000;
            Progress1.ForeColor = Color.FromArgb(180, 164, 230);
            spellTimer1.Visible = true;

            Progress2.Visible = true;
            Progress2.Maximum = 20000;
            Progress2.ForeColor = Color.FromArgb(24, 131, 222);
            spellTimer2.Visible = true;

            Progress3.Visible = true;
            Progress3.Maximum = 20000;
            Progress3.ForeColor = Color.FromArgb(213, 41, 57);
            spellTimer3.Visible = true;

            Progress4.Visible = false;
            spellTimer4.Visible = false;

            ErorText.Visible = false;

            Vars.TotalBars = 3;
            Size = new Size(282, 24 + Vars.TotalBars * 19);

        }
        /// <summary>
        /// Uses the same clamp-then-assign pattern as SMN_Update, against the 20000 maximum set by
        /// BRD_Config, for the Venom Bite, Wind Bite and Straight Shot pairs. Progress4 is not
        /// touched.
        /// </summary>
        private void BRD_Update()
        {
            if (Vars.VenomBiteProgress >= Progress1.Maximum)
            {
                Vars.VenomBiteProgress = Progress1.Maximum - 1;
                Progress1.Value = Vars.VenomBiteProgress;
                spellTimer1.Text = Vars.VenomBiteDuration.ToString();
            }
            else
            {
                Progress1.Value = Vars.VenomBiteProgress;
                spellTimer1.Text = Vars.VenomBiteDuration.ToString();
            }
            if (Vars.WindBiteProgress >= Progress2.Maximum)
            {
                Vars.WindBiteProgress = Progress2.Maximum - 1;
                Progress2.Value = Vars.WindBiteProgress;
                spellTimer2.Text = Vars.WindBiteDuration.ToString();
            }
            else
            {
                Progress2.Value = Vars.WindBiteProgress;
                spellTimer2.Text = Vars.WindBiteDuration.ToString();
            }
            if (Vars.StraightShotProgress >= Progress3.Maximum)
            {
                Vars.StraightShotProgress = Progress3.Maximum - 1;
                Progress3.Value = Vars.StraightShotProgress;
                spellTimer3.Text = Vars.StraightShotDuration.ToString();
            }
            else
            {
                Progress3.Value = Vars.StraightShotProgress;
                spellTimer3.Text = Vars.StraightShotDuration.ToString();
            }

        }
        /// <summary>
        /// Hides every bar and shows only the message label. TotalBars and the form size are left
        /// as the previous layout set them.
        /// </summary>
        private void DRG_Config()
        {
            Progress1.Visible = false;
            spellTimer1.Visible = false;

            Progress2.Visible = false;
            spellTimer2.Visible = false;

            Progress3.Visible = false;
            spellTimer3.Visible = false;

            Progress4.Visible = false;
            spellTimer4.Visible = false;
            ErorText.Visible = true;

            ErorText.Text = "no dragoon layout";
        }

        private void Form1_Activated(object sender, EventArgs e)
        {
        }
    }
}
