/*
 * Runs a flocking simulation in Vicsek or Boids mode from the values in the settings controls.
 * InitializeSimulation builds the element array and the optional predator from those values, then
 * draws them onto a scaled preview and onto an off-screen bitmap that pic_Paint copies to the
 * screen. Start creates a Calculation over that array. Each timer tick then builds a spatial grid,
 * runs the neighbour checks for the chosen model, advances the elements by the measured elapsed
 * time and repaints. The calculateHandler exists only after the first Start, so every handler that
 * touches it first checks simHasStarted. Any change to a setting rebuilds the elements from
 * scratch.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace AlvoZa
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Passed into InitializeElements, so all random placement comes from this one instance.
        /// </summary>
        Random r = new Random(); //Zentrale Random-Instanz
        /// <summary>
        /// Measures the 200 ms windows over which frames are counted for the FPS label.
        /// </summary>
        Stopwatch stopWatchPic = new Stopwatch(); //Stopuhr für die Aktualisierung der Grafik
        /// <summary>
        /// Restarted every tick so that UpdateElements gets the milliseconds since the previous
        /// tick.
        /// </summary>
        Stopwatch stopWatchCalc = new Stopwatch(); //Stopuhr für die Berechnung der Element-Bewegungen

        /// <summary>
        /// Off-screen frame drawn through z and copied to pic in pic_Paint; bitmap and Graphics are
        /// always replaced together in pic_Resize.
        /// </summary>
        Bitmap bmp;
        /// <summary>
        /// Same pattern for the preview: drawn through v, copied in picPreview_Paint, replaced in
        /// picPreview_Resize.
        /// </summary>
        Bitmap bmpPreview;
        Graphics z;
        Graphics v;
        /// <summary>
        /// Starts empty so the preview loop draws nothing before the first initialization.
        /// </summary>
        Element[] teilchen = new Element[0];
        /// <summary>
        /// Placeholder predator; it is replaced only when chkPredator is checked during
        /// InitializeSimulation.
        /// </summary>
        Predator raubTeilchen = new Predator();
        /// <summary>
        /// Null until the first Start; a new instance is created on every Start.
        /// </summary>
        Calculation calculateHandler;

        /// <summary>
        /// Frames drawn since the last FPS update.
        /// </summary>
        int counter;
        /// <summary>
        /// Step length taken from numTime, but only when Start is pressed with real-time off;
        /// otherwise it keeps its last value (0 if never set).
        /// </summary>
        long time;
        /// <summary>
        /// Flipped by Start, the Pause button and the space key; it decides whether resizing
        /// regenerates the elements or only repaints the preview.
        /// </summary>
        bool simIsRunning = false;
        /// <summary>
        /// Set on the first Start and never cleared; it guards every use of calculateHandler.
        /// </summary>
        bool simHasStarted = false;
        /// <summary>
        /// Records that minimizing paused a running simulation, so that restoring the window
        /// resumes it.
        /// </summary>
        bool wasMinimized = false;

        public Form1()
        {
            InitializeComponent();

            // Sized to the designer size of pic; the later width and height changes raise
            // pic_Resize, which replaces it.
            bmp = new Bitmap(pic.ClientSize.Width, pic.ClientSize.Height);
            z = Graphics.FromImage(bmp);

            bmpPreview = new Bitmap(picPreview.ClientSize.Width, picPreview.ClientSize.Height);
            v = Graphics.FromImage(bmpPreview);

            // Raises cmbPresets_SelectedIndexChanged, which already initializes once. A selection
            // is required because InitializeSimulation calls SelectedItem.ToString(), which would
            // throw on null.
            cmbPresets.SelectedIndex = 0;

            // Stretching pic to the tab raises pic_Resize, so the bitmap matches before the final
            // initialization below.
            pic.Width = tabSimulation.ClientSize.Width;
            pic.Height = tabSimulation.ClientSize.Height;

            InitializeSimulation();
        }

        private void InitializeSimulation()
        {
            Initialize init = new Initialize();
            // Boids elements start at the minimum velocity, while Vicsek uses its fixed speed
            // numV.
            int velocity = Convert.ToInt32(numMinV.Value);

            if (radVicsek.Checked)
            {
                velocity = Convert.ToInt32(numV.Value);
            }

            teilchen = init.InitializeElements(Convert.ToInt32(numN.Value), cmbPresets.SelectedItem.ToString(), pic.ClientSize.Width, pic.ClientSize.Height, velocity, Convert.ToInt32(numStoerung.Value), Convert.ToInt32(numRa.Value), Convert.ToInt32(numRb.Value), Convert.ToInt32(numRp.Value), Convert.ToInt32(numAf.Value), Convert.ToInt32(numMf.Value), Convert.ToInt32(numCf.Value), Convert.ToInt32(numTf.Value), Convert.ToInt32(numPf.Value), Convert.ToInt32(numMaxV.Value), Convert.ToInt32(numMinV.Value), Convert.ToInt32(numMargin.Value), r);

            if (chkPredator.Checked)
            {
                // The predator starts at the centre and is faster than the maximum element speed
                // by numSfP tenths; for example, max 6 and factor 3 give 6 × 1.3 = 7.8, which the
                // cast truncates to 7.
                raubTeilchen = new Predator(pic.ClientSize.Width / 2, pic.ClientSize.Height / 2, (int)(Convert.ToInt32(numMaxV.Value) * (1 + (Convert.ToDouble(numSfP.Value) / 10))));
            }

            PaintPreview();
            PaintElements();
        }

        private void PaintPreview()
        {
            // Scale factor between the simulation area and the preview. It grows in 0.05 steps
            // until the scaled width fits between the right edge of numTf and the tab edge, less
            // 30 px; for example, width 1155 with 400 px free stops near f = 2.9, giving 398 px.
            float f = 1;

            int width = pic.Width;

            while (width > (tabControl.ClientSize.Width - (pnlSettings.Location.X + numTf.Location.X + numTf.Width) - 30))
            {
                f += 0.05f;
                width = (int)(pic.Width / f);
            }
            // Set once: under Mono each set is a window resize, and stale ones replayed later
            // would start a new blank bitmap in picPreview_Resize.
            picPreview.Width = width;

            // Height uses the same factor, so the preview keeps pic's aspect ratio.
            picPreview.Height = (int)(pic.Height / f);
            // The preview sits 20 px right of numTf, top-aligned with pnlSettings, and its label
            // goes 25 px above it.
            picPreview.Location = new Point(pnlSettings.Location.X + numTf.Location.X + numTf.Width + 20, pnlSettings.Location.Y);
            lblPreview.Location = new Point(picPreview.Location.X, picPreview.Location.Y - 25);

            Brush b = Brushes.Black;
            Pen p = Pens.Black;
            float x;
            float y;
            // Local dot radius; inside this method it hides the Random field of the same name.
            float r = 2;
            // Both radii are shrunk by f, so the circles match the scaled positions.
            float radiusAlign = Convert.ToInt32(numRa.Value) / f;
            float radiusSepa = Convert.ToInt32(numRb.Value) / f;
            v.Clear(picPreview.BackColor);
            bool firstBoidPainted = false;

            for (int i = 0; i < teilchen.Length; i++)
            {
                x = (float)(teilchen[i].X / f);
                y = (float)(teilchen[i].Y / f);

                // Alle Boids zeichnen
                v.FillEllipse(b, x - r, y - r, 2 * r, 2 * r);

                // Only the first element whose larger radius circle fits wholly inside the preview
                // is highlighted. firstBoidPainted stops any further highlight, and an element
                // near an edge is skipped so its circle is not clipped.
                if (Math.Max(radiusAlign, radiusSepa) < x && x < picPreview.ClientSize.Width - Math.Max(radiusAlign, radiusSepa) && Math.Max(radiusAlign, radiusSepa) < y && y < picPreview.ClientSize.Height - Math.Max(radiusAlign, radiusSepa) && !firstBoidPainted)
                {
                    //Erstes Teilchen nocheinmal zentral zeichnen, um Radien zu verdeutlichen
                    r = 3;
                    b = Brushes.Blue;
                    p = Pens.Blue;

                    v.FillEllipse(b, x - r, y - r, 2 * r, 2 * r);
                    v.DrawEllipse(p, x - radiusAlign, y - radiusAlign, 2 * radiusAlign, 2 * radiusAlign);

                    if (radBoids.Checked)
                    {
                        v.DrawEllipse(p, x - radiusSepa, y - radiusSepa, 2 * radiusSepa, 2 * radiusSepa);
                    }

                    // Restores the small black style for the remaining dots.
                    r = 2;
                    firstBoidPainted = true;

                    b = Brushes.Black;
                    p = Pens.Black;
                }
            }

            //Randbereich zeichnen (nur wenn Boids aktiv)
            if (radBoids.Checked)
            {
                // Inset rectangle showing the border margin at preview scale.
                float margin = Convert.ToInt32(numMargin.Value) / f;
                v.DrawRectangle(p, margin, margin, picPreview.ClientSize.Width - margin * 2, picPreview.ClientSize.Height - margin * 2);
            }

            //Teilchen und Umgebung zeichnen (nur, wenn aktiv)
            if (chkPredator.Checked)
            {
                p = Pens.Red;
                b = Brushes.Red;
                r = 4;
                // radiusSepa is reused here for the scaled predator radius.
                radiusSepa = Convert.ToInt16(numRp.Value) / f;

                // The preview shows the predator at a fixed point two thirds across and down, not
                // at its real position; the integer division happens before the value becomes
                // float.
                x = (picPreview.ClientSize.Width * 2) / 3;
                y = (picPreview.ClientSize.Height * 2) / 3;

                v.FillEllipse(b, x - r, y - r, 2 * r, 2 * r);
                v.DrawEllipse(p, x - radiusSepa, y - radiusSepa, 2 * radiusSepa, 2 * radiusSepa);
            }

            //Grafik neu zeichnen
            picPreview.Invalidate();
        }

        /// <summary>
        /// Before the first Start this does nothing. Otherwise it toggles the timer and stops both
        /// stopwatches, or starts them and shows the Simulation tab. Callers flip simIsRunning
        /// themselves.
        /// </summary>
        private void Pausieren() //Diese Methode steuert Start und Pause
        {
            //Wenn die Simulation bereits begonnen hat:
            if (simHasStarted) //Wird zu true, wenn simulation begonnen hat
            {
                tmr.Enabled = !tmr.Enabled; //TMR ist der technische "Steuermag der Simulation"

                if (stopWatchCalc.IsRunning && stopWatchPic.IsRunning)
                {
                    stopWatchCalc.Stop();
                    stopWatchPic.Stop();
                }
                else
                {
                    stopWatchCalc.Start();
                    stopWatchPic.Start();
                    tabControl.SelectedIndex = 1;
                }
            }
        }

        private void ResizeHelp()
        {
            // For example, a tab width of 1155 gives a 577 × 324 overview image.
            double ratio1920_1080 = 9.0 / 16;

            picHelp.Width = tabHelp.ClientSize.Width / 2;
            picHelp.Height = (int)(ratio1920_1080 * picHelp.Width);

            picHelpVicsek.Location = new Point(picHelp.Location.X, picHelp.Location.Y + picHelp.Height + 5);
            picHelpVicsek.Width = tabHelp.ClientSize.Width / 2;
            picHelpVicsek.Height = (int)(ratio1920_1080 * picHelpVicsek.Width);

            // The Boids image uses its own height-to-width ratio, so the same 577 width gives 311.
            double ratioBoidsHelp = 0.5390625;

            // The Vicsek and Boids images and texts share one spot below the overview;
            // tabControl_SelectedIndexChanged shows only the pair for the active model.
            picHelpBoids.Location = new Point(picHelp.Location.X, picHelp.Location.Y + picHelp.Height + 5);
            picHelpBoids.Width = tabHelp.ClientSize.Width / 2;
            picHelpBoids.Height = (int)(ratioBoidsHelp * picHelpBoids.Width);

            // Each text box fills the right half beside its image, at the same size.
            txtHelp.Location = new Point(picHelp.Location.X + picHelp.Width, picHelp.Location.Y);
            txtHelp.Height = picHelp.Height;
            txtHelp.Width = picHelp.Width;

            txtHelpBoids.Location = new Point(picHelpBoids.Location.X + picHelpBoids.Width, picHelpBoids.Location.Y);
            txtHelpBoids.Height = picHelpBoids.Height;
            txtHelpBoids.Width = picHelpBoids.Width;

            txtHelpVicsek.Location = new Point(picHelpVicsek.Location.X + picHelpVicsek.Width, picHelpVicsek.Location.Y);
            txtHelpVicsek.Height = picHelpVicsek.Height;
            txtHelpVicsek.Width = picHelpVicsek.Width;
        }

        /// <summary>
        /// Any setting change discards the current elements and creates new ones from the controls.
        /// </summary>
        private void ValuesChanged()
        {
            // The elements are rebuilt at once, so the running flag stays as Start and Pause set it.
            InitializeSimulation();
        }

        private void PaintElements()
        {
            if (teilchen == null)
            {
                return;
            }

            // Every frame is drawn from a cleared bitmap.
            z.Clear(pic.BackColor);
            z.SmoothingMode = SmoothingMode.AntiAlias;

            // Pens are created per frame and disposed at the end of this method.
            Pen raubPen = new Pen(Color.Black, 5);
            Pen pen = new Pen(Color.Black, 2);

            for (int i = 0; i < teilchen.Length; i++)
            {
                // Maps speed linearly onto 0–255; for example, min 3, max 6 and speed 4.5 give 85
                // × 1.5 = 127.5. It is used only in Boids mode, where fast elements become red and
                // slow ones blue, while Vicsek lines stay black.
                double f = (255 / (teilchen[i].MaxVelocity - teilchen[i].MinVelocity)) * (teilchen[i].Velocity - teilchen[i].MinVelocity);
                // The arrowhead grows with the speed.
                AdjustableArrowCap cap = new AdjustableArrowCap((int)teilchen[i].Velocity, (int)teilchen[i].Velocity);
                pen.CustomEndCap = cap;
                cap.Dispose();

                if (radBoids.Checked)
                {
                    pen.Color = Color.FromArgb((int)f, 0, 255 - (int)f);
                }

                // The line runs from three velocity steps behind to the current position, so its
                // length shows the speed; at (100, 50) with Vx 2 and Vy 0 it starts at (94, 50).
                z.DrawLine(pen, (float)(teilchen[i].X - (teilchen[i].Vx * 3)), (float)(teilchen[i].Y - (teilchen[i].Vy * 3)), (float)teilchen[i].X, (float)teilchen[i].Y);
            }

            if (chkPredator.Checked)
            {
                // A predator at rest is drawn as a 12 px circle; a moving one is drawn as an
                // arrow.
                if (raubTeilchen.Vx == 0 && raubTeilchen.Vy == 0)
                {
                    z.DrawEllipse(raubPen, (float)raubTeilchen.X - 6, (float)raubTeilchen.Y - 6, 12, 12);
                }
                else
                {
                    AdjustableArrowCap cap = new AdjustableArrowCap(3, 3);
                    raubPen.CustomEndCap = cap;
                    cap.Dispose();
                    z.DrawLine(raubPen, (float)(raubTeilchen.X - (raubTeilchen.Vx * 3)), (float)(raubTeilchen.Y - (raubTeilchen.Vy * 3)), (float)raubTeilchen.X, (float)raubTeilchen.Y);
                }
            }

            raubPen.Dispose();
            pen.Dispose();

            //Auf Control pic neu zeichnen
            pic.Invalidate();
        }

        //Event-Handler für Controls
        private void btnStart_Click(object sender, EventArgs e)
        {
            tabControl.SelectedIndex = 1;

            //Simulation von vorne beginnen, wenn sie bereits läuft
            if (simIsRunning == true)
            {
                // Pressing Start while running starts over with fresh elements.
                InitializeSimulation();
            }

            // Model choice, real-time mode, predator and area bounds are all read at this moment;
            // later changes to them reach it only through the next Start, apart from PicSize and
            // Mouse.
            calculateHandler = new Calculation(teilchen, chkRealTime.Checked, radVicsek.Checked, radBoids.Checked, chkPredator.Checked, raubTeilchen, pic.ClientRectangle);

            if (!chkRealTime.Checked)
            {
                time = (long)numTime.Value;
            }

            // Restarting here makes the first tick measure time from Start.
            stopWatchCalc.Restart();
            stopWatchPic.Restart();

            tmr.Enabled = true;

            simIsRunning = true;
            simHasStarted = true;
        }

        private void pic_Resize(object sender, EventArgs e)
        {
            //Abfrage für Minimierung nach Resize
            if (pic.ClientSize.Width != 0 && pic.ClientSize.Height != 0)
            {
                // A minimized window gives a zero size, and a Bitmap cannot have zero width or
                // height, so the bitmap is replaced only for a real size.
                z?.Dispose();
                bmp?.Dispose();
                bmp = new Bitmap(pic.ClientSize.Width, pic.ClientSize.Height);
                z = Graphics.FromImage(bmp);
                PaintElements();
            }

            if (simHasStarted)
            {
                // After Start the calculation is told the new bounds.
                calculateHandler.PicSize = pic.ClientRectangle;
            }
        }

        private void pic_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(bmp, 0, 0);
        }

        private void tmr_Tick(object sender, EventArgs e)
        {
            // Grid cells are one alignment radius wide, taken from the first element; numN's
            // minimum of 5 keeps the array non-empty. Box sizes are then stretched so whole boxes
            // tile the area: width 1155 with radius 40 gives 28 boxes of 41.25 px.
            int cellSize = teilchen[0].RadiusAlign;
            int anzBoxenX = pic.ClientSize.Width / cellSize;
            int anzBoxenY = pic.ClientSize.Height / cellSize;

            double boxWidth = (double)pic.ClientSize.Width / anzBoxenX;
            double boxHeight = (double)pic.ClientSize.Height / anzBoxenY;

            // The grid is rebuilt on every tick from the current positions.
            List<int[]> grid = calculateHandler.InitializeGrid(boxWidth, boxHeight, anzBoxenX, anzBoxenY);
            
            //Element überprüfungen und neue Elementeigenschaften berechnen
            if (radBoids.Checked)
            {
                calculateHandler.CheckElementsBoids(anzBoxenX, anzBoxenY, grid);
            }
            else
            {
                calculateHandler.CheckElementsVicsek(anzBoxenX, anzBoxenY, grid);
            }

            //Elementeigenschaften aktualisieren
            calculateHandler.UpdateElements(time, stopWatchCalc.ElapsedMilliseconds);
            // Restarted right after use, so each tick passes one interval.
            stopWatchCalc.Restart();

            //FPS berechnen
            if (stopWatchPic.ElapsedMilliseconds >= 200 && chkFPS.Checked)
            {
                // The FPS value is frames per window of at least 200 ms, times five; 12 frames
                // shows 60.
                lblFPS.Text = "FPS: " + (counter * 5).ToString();
                stopWatchPic.Restart();
                counter = 0;
            }

            counter++;

            //Elemente neu zeichnen
            PaintElements();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The tab control fills the client area.
            tabControl.Width = ClientSize.Width;
            tabControl.Height = ClientSize.Height;
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            // Under Mono the form scales during InitializeComponent, before a preset is selected.
            if (cmbPresets.SelectedItem == null)
            {
                return;
            }

            // The tab control and pic are resized first, so the code below works with the new
            // size.
            tabControl.Width = ClientSize.Width;
            tabControl.Height = ClientSize.Height;

            pic.Width = tabSimulation.ClientSize.Width;
            pic.Height = tabSimulation.ClientSize.Height;

            if ((WindowState == FormWindowState.Maximized || WindowState == FormWindowState.Normal) && !simIsRunning)
            {
                // While stopped, the elements are regenerated to spread over the new area.
                InitializeSimulation();
            }

            if ((WindowState == FormWindowState.Maximized || WindowState == FormWindowState.Normal) && simIsRunning)
            {
                // While running, only the preview is redrawn and the elements keep their
                // positions.
                PaintPreview();
            }

            if (WindowState == FormWindowState.Minimized && simIsRunning)
            {
                // Pausieren leaves simIsRunning true. That lets the restore branch below see a
                // running simulation and resume it once the window is no longer minimized.
                Pausieren();
                wasMinimized = true;
            }

            if ((WindowState == FormWindowState.Maximized || WindowState == FormWindowState.Normal) && simIsRunning && wasMinimized)
            {
                Pausieren();
                wasMinimized = false;
            }
        }

        private void picPreview_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(bmpPreview, 0, 0);
        }

        private void picPreview_Resize(object sender, EventArgs e) //Wenn auf Control picPreview geändert
        {
            v?.Dispose();
            bmpPreview?.Dispose();
            // The new bitmap is empty until the next PaintPreview draws into it.
            bmpPreview = new Bitmap(picPreview.ClientSize.Width, picPreview.ClientSize.Height);
            v = Graphics.FromImage(bmpPreview);
        }

        private void chkFPS_CheckedChanged(object sender, EventArgs e) //Wenn auf Control chkFPS geändert
        {
            lblFPS.Visible = chkFPS.Checked;
        }

        private void chkRealTime_CheckedChanged(object sender, EventArgs e) //Wenn auf Control chkRealTime geändert
        {
            // The step length applies only outside real-time mode.
            numTime.Visible = !chkRealTime.Checked;
            label3.Visible = !chkRealTime.Checked;

            // Stops the simulation until Start or Pause is used again.
            tmr.Enabled = false;
        }

        /// <summary>
        /// Only radBoids has this handler, but switching the radio pair changes radBoids either
        /// way, so it runs for both directions.
        /// </summary>
        private void radBoids_CheckedChanged(object sender, EventArgs e) //Wenn auf Control radBoids geändert
        {
            if (radVicsek.Checked)
            {
                numV.Visible = true;
                numStoerung.Visible = true;
                labelV1.Visible = true;
                labelV2.Visible = true;
            }
            else
            {
                numV.Visible = false;
                numStoerung.Visible = false;
                labelV1.Visible = false;
                labelV2.Visible = false;
            }

            if (radBoids.Checked)
            {
                numAf.Visible = true;
                numCf.Visible = true;
                numMf.Visible = true;
                numRb.Visible = true;
                numTf.Visible = true;
                numMaxV.Visible = true;
                numMinV.Visible = true;
                numMargin.Visible = true;
                numPf.Visible = true;
                numSfP.Visible = true;
                numRp.Visible = true;
                chkPredator.Visible = true;

                labelB1.Visible = true;
                labelB2.Visible = true;
                labelB3.Visible = true;
                labelB4.Visible = true;
                labelB5.Visible = true;
                labelB6.Visible = true;
                labelB7.Visible = true;
                labelB8.Visible = true;
                labelB9.Visible = true;
                labelB10.Visible = true;
                labelB11.Visible = true;

                // Setting the alignment radius raises numRa_ValueChanged, which regenerates the
                // elements.
                numRa.Value = 40;

                // With the designer sizes, the panel ends 30 px right of numAf: 561 + 82 − 21 + 30
                // = 652 wide, and 340 + 31 + 10 = 381 high.
                pnlSettings.Width = numAf.Location.X + numAf.Width - pnlSettings.Location.X + 30;
                pnlSettings.Height = numRp.Location.Y + numRp.Height + 10;
            }
            else
            {
                numAf.Visible = false;
                numCf.Visible = false;
                numMf.Visible = false;
                numRb.Visible = false;
                numTf.Visible = false;
                numMaxV.Visible = false;
                numMinV.Visible = false;
                numMargin.Visible = false;
                numPf.Visible = false;
                numSfP.Visible = false;
                numRp.Visible = false;
                chkPredator.Visible = false;

                labelB1.Visible = false;
                labelB2.Visible = false;
                labelB3.Visible = false;
                labelB4.Visible = false;
                labelB5.Visible = false;
                labelB6.Visible = false;
                labelB7.Visible = false;
                labelB8.Visible = false;
                labelB9.Visible = false;
                labelB10.Visible = false;
                labelB11.Visible = false;

                numRa.Value = 20;
                // Vicsek mode has no predator, so the box is cleared; this raises
                // chkPredator_CheckedChanged.
                chkPredator.Checked = false;

                // Shrinks the panel to the Vicsek controls: 190 + 149 − 21 + 30 = 348 wide and 102
                // + 31 + 10 = 143 high with the designer sizes.
                pnlSettings.Width = radBoids.Location.X + radBoids.Width - pnlSettings.Location.X + 30;
                pnlSettings.Height = numStoerung.Location.Y + numStoerung.Height + 10;
            }

            tmr.Enabled = false;
        }

        private void numRa_ValueChanged(object sender, EventArgs e) //Wenn auf Control numRa geändert
        {
            // The alignment radius is kept different from the separation radius by stepping up,
            // and from the predator radius by stepping down. Each step raises this handler again,
            // so ValuesChanged may run more than once.
            if (numRa.Value == numRb.Value && radBoids.Checked)
            {
                numRa.Value++;
            }

            if (numRa.Value == numRp.Value && chkPredator.Checked)
            {
                numRa.Value--;
            }

            ValuesChanged();
        }

        private void numRb_ValueChanged(object sender, EventArgs e) //Wenn auf Control numRb geändert
        {
            // A separation radius equal to the alignment radius is pushed one lower.
            if (numRa.Value == numRb.Value && radBoids.Checked)
            {
                numRb.Value--;
            }

            ValuesChanged();
        }

        private void numRp_ValueChanged(object sender, EventArgs e) //Wenn auf Control numRp geändert
        {
            // A predator radius equal to the alignment radius is pushed one higher.
            if (numRa.Value == numRp.Value && chkPredator.Checked)
            {
                numRp.Value++;
            }

            ValuesChanged();
        }

        private void numMaxV_ValueChanged(object sender, EventArgs e) //Wenn auf Control numMaxV geändert
        {
            // Equal velocities are nudged apart; lowering max from 4 to a min of 3 puts it back to
            // 4.
            if (numMaxV.Value == numMinV.Value)
            {
                numMaxV.Value++;
            }

            ValuesChanged();
        }

        private void numMinV_ValueChanged(object sender, EventArgs e) //Wenn auf Control numMinV geändert
        {
            // Raising min to equal max pushes min back down one.
            if (numMaxV.Value == numMinV.Value)
            {
                numMinV.Value--;
            }

            ValuesChanged();
        }

        private void pic_MouseMove(object sender, MouseEventArgs e) //Wenn Maus über pic bewegt wird
        {
            // Moving the mouse clears the predator's Destination flag and, after Start, passes the
            // pointer position to the calculation.
            raubTeilchen.Destination = false;

            if (simHasStarted)
            {
                calculateHandler.Mouse = e.Location;
            }
        }

        private void chkPredator_CheckedChanged(object sender, EventArgs e) //Wenn auf chkPredator geändert wird
        {
            // The three predator settings are usable only while the box is checked.
            numPf.Enabled = chkPredator.Checked;
            numSfP.Enabled = chkPredator.Checked;
            numRp.Enabled = chkPredator.Checked;

            if (numPf.Enabled)
            {
                // The predator factor becomes 5 when switched on and 0 when switched off.
                numPf.Value = 5;
            }
            else
            {
                numPf.Value = 0;
            }

            // The predator radius is raised above the alignment radius.
            if (numRp.Value <= numRa.Value)
            {
                // For example, numRa 40 with numRp 30 gives 41. This raises numRp_ValueChanged.
                numRp.Value = numRa.Value + 1;
            }

            ValuesChanged();

        }

        private void numN_ValueChanged(object sender, EventArgs e) //Wenn auf numN geändert wird
        {
            ValuesChanged();
        }

        private void cmbPresets_SelectedIndexChanged(object sender, EventArgs e) //Wenn auf cmbPresets geändert wird
        {
            ValuesChanged();
        }

        private void tabControl_Resize(object sender, EventArgs e) //Wenn die tabControl größe geändert wird
        {
            //Simulation (Boids) visuell anpassen
            pic.Width = tabSimulation.ClientSize.Width;
            // pic fills the Simulation tab, which raises pic_Resize.
            pic.Height = tabSimulation.ClientSize.Height;

            //Help visuell anpassen
            ResizeHelp();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e) //Wenn Tab gewechselt
        {
            //Simulation (Boids) visuell anpassen
            pic.Width = tabSimulation.ClientSize.Width;
            pic.Height = tabSimulation.ClientSize.Height;

            // The preview is redrawn because its free space depends on the tab size.
            PaintPreview();

            //Help visuell anpassen
            if (radBoids.Checked)
            {
                // Only the help image and text for the active model are shown.
                picHelpBoids.Visible = true;
                txtHelpBoids.Visible = true;
                picHelpVicsek.Visible = false;
                txtHelpVicsek.Visible = false;
            }
            else
            {
                picHelpBoids.Visible = false;
                txtHelpBoids.Visible = false;
                picHelpVicsek.Visible = true;
                txtHelpVicsek.Visible = true;
            }

            ResizeHelp();
        }

        private void btnPause_Click(object sender, EventArgs e) //Wenn Pause geklickt wird
        {
            // Toggles the timer and the running flag together, the same as the space key.
            Pausieren();
            simIsRunning = !simIsRunning;
        }

        /// <summary>
        /// Shared by numV, numStoerung, numTime, numCf, numAf, numMf, numSfP, numPf, numMargin and
        /// numTf.
        /// </summary>
        private void numMargin_ValueChanged(object sender, EventArgs e) //Wenn auf alle übrigen Controls geändert wird
        {
            ValuesChanged();
        }

        private void Form1_KeyDown(object sender, KeyEventArgs e) //Tasteneingaben
        {
            // KeyPreview is on, so the space key reaches this handler even while a settings
            // control has focus.
            if (e.KeyCode == Keys.Space)
            {
                Pausieren();
                simIsRunning = !simIsRunning;
            }
        }
    }
}
