/*
 * Tests Form1 by calling its private tick handler and its protected click and mouse handlers
 * through reflection, then checking control names, positions, sizes and the static Vars. Each test
 * gets a new, shown Form1 built after Vars is reset, and disposes it afterwards. Tests that need a
 * message loop hook Application.Idle. One runs the form under Application.Run. The other answers
 * the Settings dialog that the grey strip opens.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Vars is static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DrateRen.Tests
{
    /// <summary>
    /// Drives a shown Form1 as the program does: its tick handler, and the clicks and mouse
    /// events that Windows Forms would deliver.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so each test owns its own form.
        /// </summary>
        private readonly Form1 form;

        public Form1Tests()
        {
            // Vars is shared across tests, so without this reset a job, progress value or slot set
            // by one test would carry into the next. Each test starts at job 0 with every slot 0.
            Vars.MyJob = 0;
            Vars.TotalBars = 4;
            Vars.Bio2Progress = Vars.ThunderProgress = Vars.VenomBiteProgress = 0;
            Vars.Bio2Pos = Vars.MiasmaPos = Vars.Bio1Pos = Vars.ThunderPos = 0;
            form = new Form1();
            // Showing the form matters because a control's Visible getter reports false while its
            // parent is hidden.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private static void Call(object target, string method, params object[] args)
        {
            // Looks up a non-public instance method on the runtime type, including protected ones
            // inherited from Control. If the name is not found, GetMethod yields null and the call
            // throws.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        private void Tick()
        {
            // Runs the tick handler at once with a null sender instead of waiting for the timer.
            Call(form, "timer1_Tick", null, EventArgs.Empty);
        }

        private ProgressBar Bar(int row)
        {
            // Rows 1 to 4 map to Bio2, Miasma, Bio1 and Thunder, the same order as the Settings
            // boxes.
            return (ProgressBar)form.Controls["Progress" + row];
        }

        private Control Label(int row)
        {
            return form.Controls["spellTimer" + row];
        }

        [Fact]
        public void Start_OpensBorderlessTopMostWindowForFourBars()
        {
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            Assert.True(form.TopMost);
            // The height of 100 fits four rows spaced 19 pixels apart (tops at 12, 31 and 50). A
            // three-row layout is 19 shorter, giving 81.
            Assert.Equal(new Size(282, 100), form.Size);
        }

        [Theory]
        [InlineData(242)]
        [InlineData(999)]
        public void Layout_FourBarsOf18000(int job)
        {
            // Job 242 and the unlisted 999 both produce the four-bar, 18000 layout.
            Vars.MyJob = job;
            Tick();
            for (int row = 1; row <= 4; row++)
            {
                Assert.True(Bar(row).Visible && Label(row).Visible);
                Assert.Equal(18000, Bar(row).Maximum);
            }
        }

        [Fact]
        public void Layout_230_ThreeBarsOf20000()
        {
            Vars.MyJob = 230;
            // Under job 230, the first bar shows VenomBiteProgress.
            Vars.VenomBiteProgress = 700;
            Tick();
            for (int row = 1; row <= 3; row++)
            {
                Assert.True(Bar(row).Visible && Label(row).Visible);
                Assert.Equal(20000, Bar(row).Maximum);
            }
            Assert.False(Bar(4).Visible || Label(4).Visible);
            Assert.Equal(81, form.Height);
            Assert.Equal(700, Bar(1).Value);
        }

        [Fact]
        public void Layout_218_HidesBarsAndShowsMessage()
        {
            Vars.MyJob = 218;
            Tick();
            for (int row = 1; row <= 4; row++)
            {
                Assert.False(Bar(row).Visible || Label(row).Visible);
            }
            Assert.True(form.Controls["ErorText"].Visible);
            Assert.Equal("no dragoon layout", form.Controls["ErorText"].Text);
        }

        [Fact]
        public void LiveValues_ShowOnTick_AndClampBelowMaximum()
        {
            Vars.MyJob = 258;
            Vars.Bio2Progress = 5000;
            Vars.Bio2Duration = 12.5f;
            Vars.ThunderProgress = 18000;
            Tick();
            Assert.Equal(5000, Bar(1).Value);
            // The expected text is built with the same ToString call, so the test holds under any
            // culture's decimal separator.
            Assert.Equal(12.5f.ToString(), Label(1).Text);
            // A progress value equal to Maximum is stored back and shown as 17999, one below it.
            Assert.Equal(17999, Bar(4).Value);
            Assert.Equal(17999, Vars.ThunderProgress);
        }

        [Fact]
        public void Close_RedStripClickEndsProgram()
        {
            // The first idle event clicks the red strip. If that click ended the loop, no second
            // idle event comes. Otherwise the second one closes the form so the test cannot hang,
            // and idles becomes 2, which fails the assertion.
            int idles = 0;
            EventHandler click = (sender, e) =>
            {
                if (++idles == 1)
                {
                    Call(form.Controls["panel2"], "OnClick", EventArgs.Empty);
                }
                else
                {
                    form.Close(); // still running after the click
                }
            };
            Application.Idle += click;
            Application.Run(form);
            Application.Idle -= click;
            Assert.Equal(1, idles);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Drag_MovesWindowByCursorMove()
        {
            form.Location = new Point(100, 100);
            // Worked example: the press is at (30,5) and the move is to (40,12), a shift of
            // (10,7). The window moves from (100,100) to (110,107).
            Call(form, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 30, 5, 0));
            Call(form, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 40, 12, 0));
            Assert.Equal(new Point(110, 107), form.Location);
        }

        [Fact]
        public void JobChange_Reconfigures_And218KeepsPreviousSize()
        {
            Vars.MyJob = 230;
            Tick();
            Vars.MyJob = 258;
            Tick();
            Assert.True(Bar(4).Visible && Label(4).Visible);
            Assert.Equal(100, form.Height);

            Vars.MyJob = 230;
            Tick();
            // Job 218 hides the bars but leaves the height of 81 set by job 230.
            Vars.MyJob = 218;
            Tick();
            Assert.Equal(81, form.Height);
        }

        [Fact]
        public void SettingsStrip_SavesSlotsAndReordersBars()
        {
            Vars.MyJob = 258;
            Tick();
            Vars.Bio2Pos = 1;
            Vars.MiasmaPos = 2;
            Vars.Bio1Pos = 3;
            Vars.ThunderPos = 4;
            // The value -1 is outside the 0 to 4 box range, so it tells whether the Load handler
            // filled box 4.
            decimal shownThunder = -1;
            AnswerSettings(settings =>
            {
                shownThunder = Box(settings, 4).Value;
                // The new slots are Bio2 2, Miasma 1, Bio1 0 and Thunder 3. Three are nonzero, so
                // TotalBars becomes 3. Slot n sits at Top 12 + 19·(n−1): Miasma at 12, Bio2 at 31,
                // Thunder at 50. Bio1, in slot 0, is hidden.
                Box(settings, 1).Value = 2;
                Box(settings, 2).Value = 1;
                Box(settings, 3).Value = 0;
                Box(settings, 4).Value = 3;
                ((Button)settings.Controls["button1"]).PerformClick();
            });
            Assert.Equal(4, shownThunder);
            Assert.Equal(new[] { 2, 1, 0, 3, 3 }, new[] { Vars.Bio2Pos, Vars.MiasmaPos, Vars.Bio1Pos, Vars.ThunderPos, Vars.TotalBars });
            Assert.Equal(12, Bar(2).Top);
            Assert.Equal(31, Bar(1).Top);
            Assert.Equal(50, Bar(4).Top);
            Assert.Equal(50, Label(4).Top);
            Assert.False(Bar(3).Visible || Label(3).Visible);
            Assert.Equal(81, form.Height);

            // Same job number: the tick only updates, so the hidden pair stays hidden.
            Tick();
            Assert.False(Bar(3).Visible || Label(3).Visible);

            // Closed without the button, the dialog leaves Vars as it was.
            AnswerSettings(settings =>
            {
                // Box 1 changes to 4, but Bio2Pos must stay 2.
                Box(settings, 1).Value = 4;
                settings.Close();
            });
            Assert.Equal(2, Vars.Bio2Pos);
        }

        private static NumericUpDown Box(Form settings, int row)
        {
            return (NumericUpDown)settings.Controls["numericUpDown" + row];
        }

        /// <summary>
        /// Clicks the grey strip; the modal dialog it opens is answered once it is idle.
        /// </summary>
        private void AnswerSettings(Action<Settings> answer)
        {
            // The handler is declared before it is assigned so the lambda can unsubscribe itself.
            // It removes itself before answering, so later idle events, including those in the
            // dialog's own loop, do not answer again.
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open is Settings settings)
                    {
                        Application.Idle -= idle;
                        answer(settings);
                        return;
                    }
                }
            };
            // The handler must be subscribed before the click, because the click does not return
            // until the dialog closes.
            Application.Idle += idle;
            Call(form.Controls["panel1"], "OnClick", EventArgs.Empty);
        }
    }
}
