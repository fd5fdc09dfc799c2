/*
 * Tests that drive Calculation through whole timer ticks and check the predator's arrival rule.
 * Tick builds a fresh Calculation and grid on every call, so a run of ticks carries state only in
 * the elements themselves. Each update moves an element by its velocity times step times 0.1, so a
 * step of 10 moves it exactly one velocity length.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace AlvoZa.Tests
{
    /// <summary>
    ///     The rules the runs rest on, through Calculation in the order tmr_Tick calls it.
    /// </summary>
    public class CalculationTests
    {
        // Speed 3, no noise, alignment radius 20, separation radius 8, predator radius 60, the
        // form's default Boids factors, velocity 3 to 6 and a margin of 100.
        private static Element At(double x, double y, double angle)
        {
            return new Element(x, y, angle, 3, 0, 20, 8, 60, 5, 5, 5, 2, 0, 6, 3, 100, new Random(1));
        }

        // Grid, neighbour sums and, for step > 0, the update, as one timer tick does them in a
        // 400 x 300 field.
        private static List<int[]> Tick(Element[] t, bool vicsek, long step)
        {
            Calculation calc = new Calculation(t, false, vicsek, !vicsek, false, new Predator(), new Rectangle(0, 0, 400, 300));
            // A 20 by 15 grid over the 400 x 300 field gives 20-pixel cells, numbered row by row.
            List<int[]> grid = calc.InitializeGrid(20, 20, 20, 15);
            if (vicsek)
            {
                calc.CheckElementsVicsek(20, 15, grid);
            }
            else
            {
                calc.CheckElementsBoids(20, 15, grid);
            }
            if (step > 0)
            {
                calc.UpdateElements(step, 0);
            }
            return grid;
        }

        [Fact]
        public void VicsekNeighboursWrapAcrossTopBottomAndCorners()
        {
            // Each pair lies 2 apart only when the edges wrap, well inside the alignment radius of
            // 20.
            double[][] pairs = { new double[] { 200, 1, 200, 299 }, new double[] { 1, 1, 399, 299 }, new double[] { 399, 1, 1, 299 } };
            foreach (double[] p in pairs)
            {
                Element top = At(p[0], p[1], 0);
                Element bottom = At(p[2], p[3], Math.PI / 2);
                Tick(new[] { top, bottom }, true, 0);
                // The top element heads along x, so its whole y-sum of 3 comes from the bottom
                // neighbour.
                Assert.Equal(3, top.SumVy, 9);
                Assert.Equal(3, bottom.SumVx, 9);
            }
        }

        [Fact]
        public void GridClampsElementsOutsideTheFieldToTheEdgeCells()
        {
            Element[] t = { At(-5, -5, 0), At(405, 305, 0), At(405, -5, 0), At(-5, 300, 0) };
            List<int[]> grid = Tick(t, true, 0);
            // Clamping to the last row and column gives 14 * 20 + 19 = 299 for the far corner and
            // 14 * 20 = 280 for the bottom-left.
            int[] cells = { 0, 299, 19, 280 };
            for (int i = 0; i < t.Length; i++)
            {
                Assert.Equal(cells[i], t[i].Q);
                Assert.Contains(i, grid[cells[i]]);
            }
        }

        [Fact]
        public void VicsekWithoutNoiseTurnsToTheNeighboursMeanHeading()
        {
            Element a = At(200, 150, 0);
            Element b = At(210, 150, Math.PI / 2);
            Element lone = At(100, 100, Math.PI);
            Tick(new[] { a, b, lone }, true, 10);
            // Headings 0 and π/2 average to π/4, and at speed 3 that is 3/√2 on each axis.
            Assert.Equal(3 / Math.Sqrt(2), a.Vx, 9);
            Assert.Equal(3 / Math.Sqrt(2), b.Vy, 9);
            Assert.Equal(200 + 3 / Math.Sqrt(2), a.X, 9);
            Assert.Equal(-3, lone.Vx, 9);
        }

        [Fact]
        public void BoidsSeparateCloseElementsAndTurnBackInsideTheMargin()
        {
            // The third element lies in the alignment band of the close pair, so their flocking
            // step runs.
            Element a = At(200, 150, -Math.PI / 2);
            Element b = At(204, 150, -Math.PI / 2);
            Tick(new[] { a, b, At(202, 165, -Math.PI / 2) }, false, 10);
            // Starting 4 apart is inside the separation radius of 8, so they must end up further
            // apart.
            Assert.True(b.X - a.X > 4);

            Element lone = At(50, 150, 3 * Math.PI / 4);
            // Sixty ticks give the turnaround factor time to reverse a heading that points out of
            // the margin.
            for (int i = 0; i < 60; i++)
            {
                Tick(new[] { lone }, false, 10);
            }
            Assert.True(lone.Vx > 0);
        }

        [Fact]
        public void PredatorStepThatWouldPassThePointEndsOnIt()
        {
            Predator predator = new Predator(0, 0, 10);
            predator.Destination = false;
            // The step is 10 * 10 * 0.1 = 10, which passes the point 5 away.
            predator.Update(10, new PointF(5, 0));
            Assert.Equal(5, predator.X);
            Assert.True(predator.Vx == 0 && predator.Vy == 0 && predator.Destination);
        }
    }
}
