/*
 * Tests the program through Form1 itself: the helpers read private fields by name and call private
 * handlers by reflection, so a test can set controls, press Start and run the tick handler a
 * chosen number of times. Every test opens a shown form in a using block, so its window is
 * disposed at the end. Figures such as 500 elements, speed 3 or radii 20 and 40 are the form's
 * starting settings, as the tests expect them.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlvoZa.Tests
{
    /// <summary>
    ///     The program's jobs, run through Form1's own handlers, controls and timer tick.
    /// </summary>
    public class FormTests
    {
        /// <summary>
        /// Field adds Public to these flags and finds any field; Handler uses them alone, so only
        /// non-public instance methods are found.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// An unknown name makes GetField return null, so the call fails with a
        /// NullReferenceException; a wrong T fails the cast.
        /// </summary>
        private static T Field<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, Private | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// The handler gets the form as sender, as from its event; an exception inside it arrives
        /// wrapped in a TargetInvocationException.
        /// </summary>
        private static void Handler(Form1 form, string name, EventArgs e)
        {
            typeof(Form1).GetMethod(name, Private).Invoke(form, new object[] { form, e });
        }

        private static Form1 Open()
        {
            // Show creates the window and raises Load, so the controls have their shown sizes when
            // a test reads them.
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        // Start with a fixed time step, so each tick moves the elements by a known amount.
        private static void StartFixed(Form1 form, int step)
        {
            // Both settings are made before the Start click, so the run begins with them.
            Field<CheckBox>(form, "chkRealTime").Checked = false;
            Field<NumericUpDown>(form, "numTime").Value = step;
            Handler(form, "btnStart_Click", EventArgs.Empty);
        }

        private static void Tick(Form1 form, int count)
        {
            // No messages are pumped meanwhile, so the form's own timer adds no ticks; count is
            // exactly the number of steps taken.
            for (int i = 0; i < count; i++)
            {
                Handler(form, "tmr_Tick", EventArgs.Empty);
            }
        }

        private static double Speed(Element e)
        {
            // Vx 3 and Vy 4 give 5.
            return Math.Sqrt(e.Vx * e.Vx + e.Vy * e.Vy);
        }

        private static int DarkPixels(Bitmap bitmap)
        {
            int dark = 0;
            for (int x = 0; x < bitmap.Width; x++)
            {
                for (int y = 0; y < bitmap.Height; y++)
                {
                    // A new bitmap is transparent black, so only opaque pixels count.
                    Color c = bitmap.GetPixel(x, y);
                    // Two tests take more than 500 such pixels as a sign that elements were drawn.
                    dark += c.A == 255 && c.GetBrightness() < 0.5 ? 1 : 0;
                }
            }
            return dark;
        }

        [Fact]
        public void StartShowsSettingsTabWithDefaultPreviewAndHelpResources()
        {
            // At startup the settings tab is selected, with preset Random and the Vicsek model,
            // 500 elements built and drawn into the preview, and all help texts and pictures
            // filled.
            using (Form1 form = Open())
            {
                Assert.Equal(0, Field<TabControl>(form, "tabControl").SelectedIndex);
                Assert.Equal("Random", Field<ComboBox>(form, "cmbPresets").SelectedItem);
                Assert.True(Field<RadioButton>(form, "radVicsek").Checked);
                Assert.Equal(500, Field<Element[]>(form, "teilchen").Length);

                Assert.True(DarkPixels(Field<Bitmap>(form, "bmpPreview")) > 500, "the preview shows the elements");

                foreach (string name in new[] { "txtHelp", "txtHelpVicsek", "txtHelpBoids" })
                {
                    Assert.NotEmpty(Field<TextBox>(form, name).Text);
                }
                foreach (string name in new[] { "picHelp", "picHelpVicsek", "picHelpBoids" })
                {
                    Assert.NotNull(Field<PictureBox>(form, name).Image);
                }
            }
        }

        [Fact]
        public void PresetsBuildTheirLayouts()
        {
            // Each preset in the list is selected in turn and the array field is read again, since
            // a rebuild can put a new array there; w and h are the picture box's client size.
            using (Form1 form = Open())
            {
                ComboBox presets = Field<ComboBox>(form, "cmbPresets");
                PictureBox pic = Field<PictureBox>(form, "pic");
                int w = pic.ClientSize.Width;
                int h = pic.ClientSize.Height;
                double cx = w / 2.0;
                double cy = h / 2.0;

                foreach (string preset in presets.Items)
                {
                    presets.SelectedItem = preset;
                    Element[] t = Field<Element[]>(form, "teilchen");
                    Assert.Equal(500, t.Length);
                    Assert.All(t, e => Assert.True(e.X >= 0 && e.X <= w && e.Y >= 0 && e.Y <= h, preset));
                    // Offset from the centre and its dot product with the heading: positive
                    // outward, negative inward, zero along a circle.
                    double[] dist = t.Select(e => Math.Round(Math.Sqrt((e.X - cx) * (e.X - cx) + (e.Y - cy) * (e.Y - cy)), 6)).ToArray();
                    double[] dot = t.Select(e => ((e.X - cx) * e.Vx + (e.Y - cy) * e.Vy) / Speed(e)).ToArray();

                    switch (preset)
                    {
                        case "Flock":
                            Assert.All(t, e => Assert.True(Math.Abs(e.Vx - t[0].Vx) < 1e-9 && Math.Abs(e.Vy - t[0].Vy) < 1e-9));
                            // The +1 absorbs integer halving in Initialize: with w = 411 and h =
                            // 410, side is 102 and width / 2 is 205 while cx is 205.5, so the
                            // square's left edge lies 51.5 from the centre, beyond h / 8 = 51.
                            Assert.All(t, e => Assert.True(Math.Abs(e.X - cx) <= h / 8 + 1 && Math.Abs(e.Y - cy) <= h / 8 + 1));
                            break;
                        case "Rectangle":
                            // Initialize passes the box from a quarter to three quarters of each
                            // side, so no element is more than a quarter of a side from the
                            // centre, plus 1 for integer division.
                            Assert.All(t, e => Assert.True(Math.Abs(e.X - cx) <= w / 4 + 1 && Math.Abs(e.Y - cy) <= h / 4 + 1));
                            break;
                        case "Circle out":
                        case "Circle in":
                            Assert.All(dist, d => Assert.Equal(Math.Min(w, h) / 3.0, d, 5));
                            // Outward the heading equals the position angle phi, so the offset
                            // along it is +radius; inward it is phi + π, giving −radius. With w =
                            // 600 and h = 450 these are ±150.
                            Assert.All(dot, d => Assert.Equal(preset == "Circle out" ? dist[0] : -dist[0], d, 5));
                            break;
                        case "Concentric circles":
                            // Five values only because i % 5 puts each element on one of five
                            // circles, and dist was rounded to 6 decimals; unrounded,
                            // floating-point noise could split one circle into several distances.
                            Assert.Equal(5, dist.Distinct().Count());
                            Assert.Equal(Math.Min(w, h) / 3.0, dist.Max(), 5);
                            // The heading phi + π/2 is perpendicular to the offset (cos phi, sin
                            // phi), so its share along the offset is 0.
                            Assert.All(dot, d => Assert.Equal(0, d, 5));
                            break;
                        case "Two lines":
                            // 500 / 2 gives 250 per line; heading 0 points right, π left, and X is
                            // compared exactly with the expressions Initialize uses.
                            Assert.Equal(250, t.Count(e => e.X == w / 4.0 && e.Vx > 0));
                            Assert.Equal(250, t.Count(e => e.X == w * 3 / 4.0 && e.Vx < 0));
                            Assert.All(t, e => Assert.Equal(0, e.Vy, 9));
                            break;
                    }
                }
            }
        }

        [Fact]
        public void ModelSwitchShowsItsSettingsAndRadius()
        {
            using (Form1 form = Open())
            {
                // Boids shows numRb, hides numV and sets the alignment radius to 40; going back to
                // Vicsek restores 20 and clears the predator box checked in between.
                Field<RadioButton>(form, "radBoids").Checked = true;
                Assert.True(Field<NumericUpDown>(form, "numRb").Visible);
                Assert.False(Field<NumericUpDown>(form, "numV").Visible);
                Assert.Equal(40, Field<NumericUpDown>(form, "numRa").Value);
                Field<CheckBox>(form, "chkPredator").Checked = true;

                Field<RadioButton>(form, "radVicsek").Checked = true;
                Assert.True(Field<NumericUpDown>(form, "numV").Visible);
                Assert.False(Field<NumericUpDown>(form, "numRb").Visible);
                Assert.Equal(20, Field<NumericUpDown>(form, "numRa").Value);
                Assert.False(Field<CheckBox>(form, "chkPredator").Checked);
            }
        }

        [Fact]
        public void PreviewKeepsTheElementsOnceTheWindowHasHandledAChange()
        {
            using (Form1 form = Open())
            {
                Field<RadioButton>(form, "radBoids").Checked = true;
                Field<CheckBox>(form, "chkPredator").Checked = true;
                // Pumps the message loop for about half a second, so the window handles what the
                // two changes queued; the preview must still show the elements afterwards.
                for (int i = 0; i < 50; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
                Assert.True(DarkPixels(Field<Bitmap>(form, "bmpPreview")) > 500, "the preview shows the elements");
            }
        }

        [Fact]
        public void SettingsRebuildElementsAndKeepPairsApart()
        {
            using (Form1 form = Open())
            {
                Field<NumericUpDown>(form, "numN").Value = 100;
                Assert.Equal(100, Field<Element[]>(form, "teilchen").Length);

                Field<RadioButton>(form, "radBoids").Checked = true;
                NumericUpDown ra = Field<NumericUpDown>(form, "numRa");
                NumericUpDown rb = Field<NumericUpDown>(form, "numRb");
                ra.Value = 10;
                // numRb is kept below numRa: set equal at 10 it becomes 9, and lowering numRa to
                // 9, equal to numRb, pushes it back to 10.
                rb.Value = 10;
                Assert.Equal(9, rb.Value);
                ra.Value = 9;
                Assert.Equal(10, ra.Value);
                Assert.Equal(10, Field<Element[]>(form, "teilchen")[0].RadiusAlign);

                NumericUpDown max = Field<NumericUpDown>(form, "numMaxV");
                NumericUpDown min = Field<NumericUpDown>(form, "numMinV");
                // The speeds keep the same one-step gap: a minimum set equal to the maximum ends
                // one below it, a maximum set equal to the minimum one above it.
                min.Value = max.Value;
                Assert.Equal(max.Value - 1, min.Value);
                max.Value = min.Value;
                Assert.Equal(min.Value + 1, max.Value);
            }
        }

        [Fact]
        public void VicsekRunMovesElementsAtTheirSpeedInsideTheField()
        {
            using (Form1 form = Open())
            {
                StartFixed(form, 10);
                Assert.Equal(1, Field<TabControl>(form, "tabControl").SelectedIndex);
                Element[] t = Field<Element[]>(form, "teilchen");
                // X values are copied first, because the test expects the ticks to change the same
                // Element objects.
                double[] x = t.Select(e => e.X).ToArray();
                Tick(form, 20);
                PictureBox pic = Field<PictureBox>(form, "pic");
                Assert.True(t.Where((e, i) => e.X != x[i]).Count() > 400);
                Assert.All(t, e => Assert.Equal(3, Speed(e), 9));
                Assert.All(t, e => Assert.True(e.X >= 0 && e.X <= pic.ClientSize.Width && e.Y >= 0 && e.Y <= pic.ClientSize.Height));
            }
        }

        [Fact]
        public void BoidsRunKeepsSpeedsBetweenMinimumAndMaximum()
        {
            using (Form1 form = Open())
            {
                Field<RadioButton>(form, "radBoids").Checked = true;
                StartFixed(form, 10);
                Tick(form, 30);
                Element[] t = Field<Element[]>(form, "teilchen");
                // Every speed must stay within the minimum 3 and maximum 6 up to rounding, and at
                // least one must exceed 3, so not all are held at the minimum.
                Assert.All(t, e => Assert.InRange(Speed(e), 3 - 1e-9, 6 + 1e-9));
                Assert.Contains(t, e => Speed(e) > 3 + 1e-6);
            }
        }

        [Fact]
        public void PredatorRestsThenRunsToTheMouseAndElementsFlee()
        {
            using (Form1 form = Open())
            {
                Field<RadioButton>(form, "radBoids").Checked = true;
                Field<CheckBox>(form, "chkPredator").Checked = true;
                // The innermost of the concentric circles lies within the avoidance radius of
                // the predator, which starts in the centre.
                Field<ComboBox>(form, "cmbPresets").SelectedItem = "Concentric circles";
                StartFixed(form, 10);
                Predator predator = Field<Predator>(form, "raubTeilchen");
                // Element 0 is on circle 0 at phi = 0, a fifth of the outer radius right of the
                // centre.
                Element near = Field<Element[]>(form, "teilchen")[0];
                double x0 = predator.X;
                double y0 = predator.Y;
                double vx0 = near.Vx;
                double vy0 = near.Vy;
                Tick(form, 1);
                // Without a mouse move the predator's destination flag is still set, so
                // Predator.Update returns at once and its position stays.
                Assert.Equal(x0, predator.X);
                Assert.Equal(y0, predator.Y);
                // The element's velocity gained about the avoidance factor (5 / 20) away from the
                // predator; flocking alone would change it by far less.
                double d = Math.Sqrt((near.X - x0) * (near.X - x0) + (near.Y - y0) * (near.Y - y0));
                Assert.True(((near.Vx - vx0) * (near.X - x0) + (near.Vy - vy0) * (near.Y - y0)) / d > 0.2, "the element flees");

                // A mouse move 100 px straight above the predator's start gives it a target.
                Handler(form, "pic_MouseMove", new MouseEventArgs(MouseButtons.None, 0, (int)x0, (int)y0 - 100, 0));
                Tick(form, 1);
                Assert.True(predator.Y < y0 && predator.Vy < 0 && !predator.Destination);

                // Predator.Update moves velocity × 10 × 0.1 = velocity pixels a tick and snaps
                // onto the point once a step reaches it, zeroing its speed and setting
                // Destination; 21 ticks cover 100 px when the velocity is at least 100 / 21 ≈ 4.8.
                Tick(form, 20);
                Assert.Equal(x0, predator.X, 9);
                Assert.Equal(y0 - 100, predator.Y, 9);
                Assert.True(predator.Vx == 0 && predator.Vy == 0 && predator.Destination);
            }
        }

        [Fact]
        public void PauseButtonAndSpaceStopAndRestartTheTimer()
        {
            using (Form1 form = Open())
            {
                StartFixed(form, 10);
                Timer tmr = Field<Timer>(form, "tmr");
                // After Start the timer runs; the Pause button and the Space key each toggle it
                // off and on.
                Handler(form, "btnPause_Click", EventArgs.Empty);
                Assert.False(tmr.Enabled);
                Handler(form, "btnPause_Click", EventArgs.Empty);
                Assert.True(tmr.Enabled);
                Handler(form, "Form1_KeyDown", new KeyEventArgs(Keys.Space));
                Assert.False(tmr.Enabled);
                Handler(form, "Form1_KeyDown", new KeyEventArgs(Keys.Space));
                Assert.True(tmr.Enabled);
            }
        }

        [Fact]
        public void FixedTimeStepMovesByTheStepLength()
        {
            using (Form1 form = Open())
            {
                StartFixed(form, 20);
                Element[] t = Field<Element[]>(form, "teilchen");
                double[] x = t.Select(e => e.X).ToArray();
                double[] y = t.Select(e => e.Y).ToArray();
                Tick(form, 1);
                // Speed 3 times 20 ms times 0.1 is 6, unless the step wrapped at an edge.
                Assert.True(t.Where((e, i) => Math.Abs(Math.Sqrt((e.X - x[i]) * (e.X - x[i]) + (e.Y - y[i]) * (e.Y - y[i])) - 6) < 1e-9).Count() > 450);
            }
        }

        [Fact]
        public void FpsCounterShowsTheFrameRate()
        {
            using (Form1 form = Open())
            {
                Label fps = Field<Label>(form, "lblFPS");
                Field<CheckBox>(form, "chkFPS").Checked = true;
                StartFixed(form, 10);
                Assert.True(fps.Visible);
                Tick(form, 2);
                // The pause puts measurable time between the second and third tick, after which
                // the label must show a number behind "FPS: ".
                System.Threading.Thread.Sleep(250);
                Tick(form, 1);
                Assert.StartsWith("FPS: ", fps.Text);
                Assert.NotEqual("FPS: ", fps.Text);
            }
        }

        [Fact]
        public void HelpTabShowsTheChosenModelsHelp()
        {
            using (Form1 form = Open())
            {
                TabControl tabs = Field<TabControl>(form, "tabControl");
                // Index 2 is the help tab; with Vicsek chosen it shows the general help and the
                // Vicsek help, not the Boids help.
                tabs.SelectedIndex = 2;
                Assert.True(Field<TextBox>(form, "txtHelp").Visible);
                Assert.True(Field<TextBox>(form, "txtHelpVicsek").Visible);
                Assert.False(Field<TextBox>(form, "txtHelpBoids").Visible);

                Field<RadioButton>(form, "radBoids").Checked = true;
                // Leaving and returning to the help tab makes it show the help of the model chosen
                // meanwhile.
                tabs.SelectedIndex = 0;
                tabs.SelectedIndex = 2;
                Assert.True(Field<PictureBox>(form, "picHelpBoids").Visible);
                Assert.True(Field<TextBox>(form, "txtHelpBoids").Visible);
                Assert.False(Field<PictureBox>(form, "picHelpVicsek").Visible);
            }
        }

        [Fact]
        public void ResizeFollowsTheWindowAndRebuildsBeforeARun()
        {
            using (Form1 form = Open())
            {
                Element[] before = Field<Element[]>(form, "teilchen");
                // Before a run, a larger window resizes the picture box to the simulation page and
                // builds a new element array.
                form.ClientSize = new Size(form.ClientSize.Width + 100, form.ClientSize.Height + 50);
                PictureBox pic = Field<PictureBox>(form, "pic");
                Assert.Equal(Field<TabPage>(form, "tabSimulation").ClientSize, pic.Size);
                Assert.NotSame(before, Field<Element[]>(form, "teilchen"));

                // A setting changed during a run leaves it running, so a resize then only redraws.
                StartFixed(form, 10);
                Field<NumericUpDown>(form, "numN").Value = 100;
                Element[] during = Field<Element[]>(form, "teilchen");
                form.ClientSize = new Size(form.ClientSize.Width - 100, form.ClientSize.Height - 50);
                Assert.Same(during, Field<Element[]>(form, "teilchen"));
            }
        }
    }
}
