/*
 * Runs the neighbour search and update step of a particle swarm on a picture area whose edges wrap
 * around, in either a Vicsek or a boids mode. InitializeGrid sorts each element of the shared
 * array into a cell of a numX by numY grid and returns, per cell, the indices of the elements in
 * it. CheckElementsVicsek or CheckElementsBoids then walks each element's own cell and its
 * neighbouring cells in parallel, resets the element's sums and adds every neighbour that IsInR
 * accepts through HilfAvg. UpdateElements finally moves every element, and the predator if
 * enabled, using either a fixed time step or the measured elapsed time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;

namespace AlvoZa
{
    /// <summary>
    /// Holds one shared element array plus mode flags and picture size, and offers the grid build,
    /// neighbour accumulation and update steps that are meant to run in that order on each
    /// iteration.
    /// </summary>
    internal class Calculation
    {
        /// <summary>
        /// Gridgröße wird am Anfang jeder Iteration neu ausgerechnet und ihre Liste wird wieder resetted
        /// </summary>
        public List<int[]> InitializeGrid(double spacingX, double spacingY, int numX, int numY)
        {
            // Each list entry is one grid cell in row-major order, and the cell's array lists
            // element indices, with the single value -1 meaning the cell is empty. Every element
            // also gets its Xq, Yq and Q written here, which the neighbour methods read later, so
            // this must run before them on the same iteration.
            List<int[]> gridList = new List<int[]>();
            // Starts each of the numX * numY cells as its own new one-element array holding -1, so
            // no two cells share an array.
            for (int i = 0; i < numX * numY; i++)
            {
                int[] zeile = new int[1] { -1 };
                gridList.Add(zeile);
            }

            // The row and column are clamped separately, so an element slightly outside the
            // picture is still filed in an edge cell instead of producing a negative or too large
            // index.
            for (int j = 0; j < teilchen.Length; j++)
            {
                // Set X-Wert
                if ((int)teilchen[j].X <= 0)
                {
                    teilchen[j].Xq = 0;
                }
                else if ((int)teilchen[j].X >= picWidth)
                {
                    // At or beyond the right border the element goes to the last column, not to
                    // the wrapped first column.
                    teilchen[j].Xq = numX - 1; 
                }
                else
                {
                    // Truncating division gives the column, for example X = 120 with spacingX = 50
                    // gives column 2. This stays below numX only when numX * spacingX covers
                    // picWidth.
                    teilchen[j].Xq = (int)(teilchen[j].X / spacingX);
                }

                // Set Y-Wert
                if ((int)teilchen[j].Y <= 0)
                {
                    teilchen[j].Yq = 0;
                }
                else if ((int)teilchen[j].Y >= picHeight)
                {
                    teilchen[j].Yq = numY- 1;
                }
                else
                {
                    teilchen[j].Yq = (int)(teilchen[j].Y / spacingY);
                }
                // Row-major cell index, for example numX = 4, Yq = 3, Xq = 2 gives 4 * 3 + 2 = 14.
                // Q is stored so the neighbour methods can add fixed offsets to it.
                int index = (numX * teilchen[j].Yq) + teilchen[j].Xq;
                teilchen[j].Q = index;

                // An array still holding the -1 marker is empty, so the first element overwrites
                // the marker and later ones are appended.
                int[] quadrat = gridList.ElementAt(index);

                if (quadrat[0] != -1)
                {
                    // Array.Resize allocates a new, longer array and copies the old values, so the
                    // local variable now refers to an array that the list does not hold yet.
                    Array.Resize(ref quadrat, quadrat.Length + 1);

                    quadrat[quadrat.Length - 1] = j;
                    // Inserting at the index pushes the old entry to index + 1, and removing that
                    // entry leaves the new array in the cell's place, keeping the list length at
                    // numX * numY.
                    gridList.Insert(index, quadrat);
                    gridList.RemoveAt(index + 1);
                }
                else
                {
                    // The empty cell's own array is filled in place. The following insert and
                    // remove put the same array back into the same slot.
                    quadrat[0] = j;
                    gridList.Insert(index, quadrat);
                    gridList.RemoveAt(index + 1);
                }
            }

            // The returned list must be passed unchanged to CheckElementsVicsek or
            // CheckElementsBoids together with the same numX and numY, since the stored Q values
            // index into it.
            return gridList;
        }

        /// <summary>
        /// Adds neighbour j to the running sums of element i, with h being the positive result of
        /// IsInR for that pair. In Vicsek mode h is ignored and only the velocities are summed. In
        /// boids mode h = 1 adds the offset from j to i, h = 2 adds velocity, position and a count,
        /// and any other value adds nothing. Only element i is written, which keeps the parallel
        /// callers apart because each iteration owns its own i.
        /// </summary>
        public void HilfAvg(int i, int j, int h)
        {
            if (vicsek)
            {
                // No neighbour count is raised here, so in Vicsek mode N is not changed by this
                // method.
                teilchen[i].SumVx += teilchen[j].Vx;
                teilchen[i].SumVy += teilchen[j].Vy;
            }
            else if (boids)
            {
                if (h == 1)
                {
                    // The offset is i minus j. For example, i at X = 10 and j at X = 14 adds -4 to
                    // SumDx.
                    teilchen[i].SumDx += teilchen[i].X - teilchen[j].X;
                    teilchen[i].SumDy += teilchen[i].Y - teilchen[j].Y;
                }
                else if (h == 2)
                {
                    // These sums and N are what the boids update can turn into averages of
                    // velocity and position over the counted neighbours.
                    teilchen[i].SumVx += teilchen[j].Vx;
                    teilchen[i].SumVy += teilchen[j].Vy;
                    teilchen[i].SumPx += teilchen[j].X;
                    teilchen[i].SumPy += teilchen[j].Y;
                    teilchen[i].N += 1;
                }
            }
        }

        /// <summary>
        /// Funktion für den Vicsek-Schwarm
        /// </summary>
        public void CheckElementsVicsek(int numX, int numY, List<int[]> gridList)
        {
            // Each element is handled in its own parallel iteration and writes only its own sums,
            // while the grid list and the other elements' positions are only read. The nine border
            // and corner branches are checked in order and the first match returns, and an element
            // that matches none is treated as an interior cell.
            Parallel.For(0, teilchen.Length, i =>
            {
                // The sums are cleared first because HilfAvg only adds to them, so values from the
                // previous iteration would otherwise be counted again.
                teilchen[i].ZeroAll();
                //jeweils alle 9 möglichen Quadranten prüfen. Die ersten 8 Fälle sind extra wegen den Rändern
                //Vicsek
                if (teilchen[i].Xq == 0 && teilchen[i].Yq == 0)
                {
                    // For the top-left cell Q is 0, so these offsets are absolute cells: own cell,
                    // right, last cell of row 0, the two cells below, last cell of row 1, the
                    // first two cells of the last row and the bottom-right cell. Positions 2 and 5
                    // lie across the left edge, positions 6 and 7 across the top edge and position
                    // 8 across both.
                    int[] p = { 0, 1, numX - 1, numX, numX + 1, 2 * numX - 1, (numY - 1) * numX, (numY - 1) * numX + 1, numY * numX - 1 };
                    for (int e = 0; e < p.Length; e++)
                    {
                        foreach (int m in gridList.ElementAt(teilchen[i].Q + p[e]))
                        {
                            if (m != -1)
                            {
                                // Each neighbour is tested as if moved by one picture width or
                                // height, and only the list positions that lie across that edge
                                // count the result. The plain, unshifted test below is made for
                                // every listed cell.
                                int d = teilchen[i].IsInR(teilchen[m].X - picWidth, teilchen[m].Y);
                                if (e == 2 || e == 5)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y - picHeight);
                                if (e == 6 || e == 7)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X - picWidth, teilchen[m].Y - picHeight);
                                if (e == 8 && d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }

                                // Neighbours found through a wrapped cell are also tested at their
                                // true position. If both tests pass, the neighbour is added twice.
                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y);
                                if (d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                            }
                        }
                    }
                    // Ending the lambda here keeps the interior case below from adding the same
                    // element again.
                    return;
                }
                else if (teilchen[i].Xq == 0 && 0 < teilchen[i].Yq && teilchen[i].Yq < numY - 1)
                {
                    // On the left edge Q - 1, Q + numX - 1 and Q + 2 * numX - 1 land on the last
                    // column of the rows above, level and below. That is why positions 2, 5 and 8
                    // are tested shifted left by picWidth.
                    int[] p = { -numX, -numX + 1, -1, 0, 1, numX - 1, numX, numX + 1, (2 * numX) - 1 };
                    for (int e = 0; e < p.Length; e++)
                    {
                        foreach (int m in gridList.ElementAt(teilchen[i].Q + p[e]))
                        {
                            if (m != -1)
                            {
                                // Shifting a right-edge neighbour left by picWidth puts it next to
                                // the left border where this element is, so IsInR can measure the
                                // short distance across the edge.
                                int d = teilchen[i].IsInR(teilchen[m].X - picWidth, teilchen[m].Y);
                                if (e == 2 || e == 5 || e == 8)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y);
                                if (d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                            }
                        }
                    }
                    return;
                }
                else if (teilchen[i].Xq == 0 && teilchen[i].Yq == numY - 1)
                {
                    // From the bottom-left cell the first two offsets reach cells 0 and 1 of the
                    // top row, and the third reaches the last cell of the top row. With Q = (numY
                    // - 1) * numX, the offset -((numY - 2) * numX) - 1 gives numX - 1.
                    int[] p = { -((numY - 1) * numX), -((numY - 1) * numX) + 1, -((numY - 2) * numX) - 1, -numX, -numX + 1, -1, 0, 1, numX - 1 };
                    for (int e = 0; e < p.Length; e++)
                    {
                        foreach (int m in gridList.ElementAt(teilchen[i].Q + p[e]))
                        {
                            if (m != -1)
                            {
                                // Top-row neighbours are moved down by picHeight so they sit just
                                // below the bottom edge where this element is.
                                int d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y + picHeight);
                                if (e == 0 || e == 1)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X - picWidth, teilchen[m].Y + picHeight);
                                if (e == 2 && d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                                // Positions 5 and 8 are the last column of the row above and of
                                // this row, so they only need the horizontal shift.
                                d = teilchen[i].IsInR(teilchen[m].X - picWidth, teilchen[m].Y);
                                if (e == 5 || e == 8)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }

                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y);
                                if (d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                            }
                        }
                    }
                    return;
                }
                else if (0 < teilchen[i].Xq && teilchen[i].Xq < numX - 1 && teilchen[i].Yq == numY - 1)
                {
                    // This covers the bottom edge without the corners. The first three offsets
                    // point to the three cells of row 0 above and below in wrapped terms, so their
                    // neighbours are shifted down by picHeight.
                    int[] p = { -((numY - 1) * numX) - 1, -((numY - 1) * numX), -((numY - 1) * numX) + 1, -numX - 1, -numX, -numX + 1, -1, 0, 1 };
                    for (int e = 0; e < p.Length; e++)
                    {
                        foreach (int m in gridList.ElementAt(teilchen[i].Q + p[e]))
                        {
                            if (m != -1)
                            {
                                // Same vertical shift as in the bottom-left corner, applied here
                                // to the three top-row cells at positions 0 to 2.
                                int d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y + picHeight);
                                if (e == 0 || e == 1 || e == 2)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y);
                                if (d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                            }
                        }
                    }
                    return;
                }
                else if (teilchen[i].Xq == numX - 1 && teilchen[i].Yq == numY - 1)
                {
                    // With Q = numY * numX - 1 the first offset reaches cell 0, which lies across
                    // both edges. Positions 1 and 2 reach the last two top-row cells, and
                    // positions 3 and 6 reach column 0 of the row above and of this row.
                    int[] p = { -numY * numX + 1, -((numY - 1) * numX) - 1, -((numY - 1) * numX), -2 * numX + 1, -numX - 1, -numX, -numX + 1, -1, 0 };
                    for (int e = 0; e < p.Length; e++)
                    {
                        foreach (int m in gridList.ElementAt(teilchen[i].Q + p[e]))
                        {
                            if (m != -1)
                            {
                                // Cell 0 is diagonally across the corner, so its neighbours are
                                // moved right and down at once.
                                int d = teilchen[i].IsInR(teilchen[m].X + picWidth, teilchen[m].Y + picHeight);
                                if (e == 0 && d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y + picHeight);
                                if (e == 1 || e == 2)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X + picWidth, teilchen[m].Y);
                                if (e == 3 || e == 6)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y);
                                if (d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                            }
                        }
                    }
                    return;
                }
                else if (teilchen[i].Xq == numX - 1 && 0 < teilchen[i].Yq && teilchen[i].Yq < numY - 1)
                {
                    // On the right edge the offsets -2 * numX + 1, -numX + 1 and 1 land on column
                    // 0 of the rows above, level and below. These are positions 0, 3 and 6, which
                    // get the picWidth shift.
                    int[] p = { -2 * numX + 1, -numX - 1, -numX, -numX + 1, -1, 0, 1, numX - 1, numX };
                    for (int e = 0; e < p.Length; e++)
                    {
                        foreach (int m in gridList.ElementAt(teilchen[i].Q + p[e]))
                        {
                            if (m != -1)
                            {
                                // Column 0 neighbours are moved right by picWidth so they sit just
                                // past the right border where this element is.
                                int d = teilchen[i].IsInR(teilchen[m].X + picWidth, teilchen[m].Y);
                                if (e == 0 || e == 3 || e == 6)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y);
                                if (d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                            }
                        }
                    }
                    return;
                }
                else if (teilchen[i].Xq == numX - 1 && teilchen[i].Yq == 0)
                {
                    // From Q = numX - 1, positions 0 and 3 reach column 0 of rows 0 and 1.
                    // Position 6 reaches column 0 of the last row, and positions 7 and 8 reach the
                    // last two cells of the grid.
                    int[] p = { -numX + 1, -1, 0, 1, numX - 1, numX, (numY - 2) * numX + 1, ((numY - 1) * numX) - 1, (numY - 1) * numX };
                    for (int e = 0; e < p.Length; e++)
                    {
                        foreach (int m in gridList.ElementAt(teilchen[i].Q + p[e]))
                        {
                            if (m != -1)
                            {
                                // The single diagonal cell at position 6 needs both shifts, while
                                // positions 7 and 8 need only the vertical one.
                                int d = teilchen[i].IsInR(teilchen[m].X + picWidth, teilchen[m].Y);
                                if (e == 0 || e == 3)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X + picWidth, teilchen[m].Y - picHeight);
                                if (e == 6 && d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y - picHeight);
                                if (e == 7 || e == 8)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y);
                                if (d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                            }
                        }
                    }
                    return;
                }
                else if (0 < teilchen[i].Xq && teilchen[i].Xq < numX - 1 && teilchen[i].Yq == 0)
                {
                    // On the top edge the last three offsets reach the three cells of the last row
                    // below this column. They lie across the top edge and are tested moved up by
                    // picHeight.
                    int[] p = { -1, 0, 1, numX - 1, numX, numX + 1, ((numY - 1) * numX) - 1, (numY - 1) * numX, (numY - 1) * numX + 1 };
                    for (int e = 0; e < p.Length; e++)
                    {
                        foreach (int m in gridList.ElementAt(teilchen[i].Q + p[e]))
                        {
                            if (m != -1)
                            {
                                // Moving last-row neighbours up by picHeight puts them just above
                                // row 0 where this element is.
                                int d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y - picHeight);
                                if (e == 6 || e == 7 || e == 8)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y);
                                if (d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                            }
                        }
                    }
                    return;
                }

                //der Rest des regulären Gridss
                int[] k = { -numX - 1, -numX, -numX + 1, -1, 0, 1, numX - 1, numX, numX + 1 };
                // Interior cells have all eight neighbours inside the grid, so no shift is needed.
                // For example, numX = 4 and Q = 5 reads cells 0, 1, 2, 4, 5, 6, 8, 9 and 10.
                for (int e = 0; e < k.Length; e++)
                {
                    // The element's own cell is included through offset 0, so whether an element
                    // counts itself is left to IsInR.
                    foreach (int m in gridList.ElementAt(teilchen[i].Q + k[e]))
                    {
                        if (m != -1)
                        {
                            int d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y);
                            if (d > 0)
                            {
                                HilfAvg(i, m, d);
                            }
                        }
                    }
                }
                return;
            });
        }

        /// <summary>
        /// Funktion für den Boid-Schwarm
        /// </summary>
        public void CheckElementsBoids(int numX, int numY, List<int[]> gridList)
        {
            // Same branch order and per-element isolation as the Vicsek method. Here the border
            // offset lists hold only cells that lie inside the grid, so they have 4 entries in
            // corners and 6 on edges, and no lookup wraps to the other side.
            Parallel.For(0, teilchen.Length, i =>
            {
                // The sums are reset before any accumulation, as in the Vicsek method, because
                // HilfAvg only adds.
                teilchen[i].ZeroAll();
                //die angrenzenden Quadranten prüfen. Die ersten 8 Fälle sind extra wegen den Rändern
                if (teilchen[i].Xq == 0 && teilchen[i].Yq == 0)
                {
                    // Top-left corner: own cell, right, below and diagonal below-right, with Q = 0
                    // making these absolute cells 0, 1, numX and numX + 1.
                    int[] p = { 0, 1, numX, numX + 1 };
                    for (int e = 0; e < p.Length; e++)
                    {
                        foreach (int m in gridList.ElementAt(teilchen[i].Q + p[e]))
                        {
                            if (m != -1)
                            {
                                int d = teilchen[i].IsInR(teilchen[m].X - picWidth, teilchen[m].Y);
                                if (e == 2 || e == 5)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y + picHeight);
                                if (e == 6 || e == 7)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X - picWidth, teilchen[m].Y + picHeight);
                                if (e == 8 && d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }

                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y);
                                if (d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                            }
                        }
                    }
                    return;
                }
                else if (teilchen[i].Xq == 0 && 0 < teilchen[i].Yq && teilchen[i].Yq < numY - 1)
                {
                    // Left edge: the rows above, level and below, each in this column and the next
                    // one to the right.
                    int[] p = { -numX, -numX + 1, 0, 1, numX, numX + 1 };
                    for (int e = 0; e < p.Length; e++)
                    {
                        foreach (int m in gridList.ElementAt(teilchen[i].Q + p[e]))
                        {
                            if (m != -1)
                            {
                                int d = teilchen[i].IsInR(teilchen[m].X - picWidth, teilchen[m].Y);
                                if (e == 2 || e == 5 || e == 8)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y);
                                if (d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                            }
                        }
                    }
                    return;
                }
                else if (teilchen[i].Xq == 0 && teilchen[i].Yq == numY - 1)
                {
                    // Bottom-left corner: the cells above and above-right, plus this cell and its
                    // right neighbour.
                    int[] p = { -numX, -numX + 1, 0, 1 };
                    for (int e = 0; e < p.Length; e++)
                    {
                        foreach (int m in gridList.ElementAt(teilchen[i].Q + p[e]))
                        {
                            if (m != -1)
                            {
                                int d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y - picHeight);
                                if (e == 0 || e == 1)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X - picWidth, teilchen[m].Y - picHeight);
                                if (e == 2 && d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                                d = teilchen[i].IsInR(teilchen[m].X - picWidth, teilchen[m].Y);
                                if (e == 5 || e == 8)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }

                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y);
                                if (d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                            }
                        }
                    }
                    return;
                }
                else if (0 < teilchen[i].Xq && teilchen[i].Xq < numX - 1 && teilchen[i].Yq == numY - 1)
                {
                    // Bottom edge: the three cells of the row above and the three of this row,
                    // with no row below.
                    int[] p = { -numX - 1, -numX, -numX + 1, -1, 0, 1 };
                    for (int e = 0; e < p.Length; e++)
                    {
                        foreach (int m in gridList.ElementAt(teilchen[i].Q + p[e]))
                        {
                            if (m != -1)
                            {
                                int d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y - picHeight);
                                if (e == 0 || e == 1 || e == 2)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y);
                                if (d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                            }
                        }
                    }
                    return;
                }
                else if (teilchen[i].Xq == numX - 1 && teilchen[i].Yq == numY - 1)
                {
                    // Bottom-right corner: above-left, above, left and own cell.
                    int[] p = { -numX - 1, -numX, -1, 0 };
                    for (int e = 0; e < p.Length; e++)
                    {
                        foreach (int m in gridList.ElementAt(teilchen[i].Q + p[e]))
                        {
                            if (m != -1)
                            {
                                int d = teilchen[i].IsInR(teilchen[m].X + picWidth, teilchen[m].Y - picHeight);
                                if (e == 0 && d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y - picHeight);
                                if (e == 1 || e == 2)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X + picWidth, teilchen[m].Y);
                                if (e == 3 || e == 6)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y);
                                if (d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                            }
                        }
                    }
                    return;
                }
                else if (teilchen[i].Xq == numX - 1 && 0 < teilchen[i].Yq && teilchen[i].Yq < numY - 1)
                {
                    // Right edge: left and own column for the row above, this row and the row
                    // below.
                    int[] p = { -numX - 1, -numX, -1, 0, numX - 1, numX };
                    for (int e = 0; e < p.Length; e++)
                    {
                        foreach (int m in gridList.ElementAt(teilchen[i].Q + p[e]))
                        {
                            if (m != -1)
                            {
                                int d = teilchen[i].IsInR(teilchen[m].X + picWidth, teilchen[m].Y);
                                if (e == 0 || e == 3 || e == 6)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y);
                                if (d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                            }
                        }
                    }
                    return;
                }
                else if (teilchen[i].Xq == numX - 1 && teilchen[i].Yq == 0)
                {
                    // Top-right corner: left, own, below-left and below.
                    int[] p = { -1, 0, numX - 1, numX };
                    for (int e = 0; e < p.Length; e++)
                    {
                        foreach (int m in gridList.ElementAt(teilchen[i].Q + p[e]))
                        {
                            if (m != -1)
                            {
                                int d = teilchen[i].IsInR(teilchen[m].X + picWidth, teilchen[m].Y);
                                if (e == 0 || e == 3)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X + picWidth, teilchen[m].Y + picHeight);
                                if (e == 6 && d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y + picHeight);
                                if (e == 7 || e == 8)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y);
                                if (d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                            }
                        }
                    }
                    return;
                }
                else if (0 < teilchen[i].Xq && teilchen[i].Xq < numX - 1 && teilchen[i].Yq == 0)
                {
                    // Top edge: this row and the row below, each for the left, own and right
                    // column.
                    int[] p = { -1, 0, 1, numX - 1, numX, numX + 1 };
                    for (int e = 0; e < p.Length; e++)
                    {
                        foreach (int m in gridList.ElementAt(teilchen[i].Q + p[e]))
                        {
                            if (m != -1)
                            {
                                int d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y + picHeight);
                                if (e == 6 || e == 7 || e == 8)
                                {
                                    if (d > 0)
                                    {
                                        HilfAvg(i, m, d);
                                    }
                                }
                                d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y);
                                if (d > 0)
                                {
                                    HilfAvg(i, m, d);
                                }
                            }
                        }
                    }
                    return;
                }

                //der Rest des regulären Gridss
                int[] k = { -numX - 1, -numX, -numX + 1, -1, 0, 1, numX - 1, numX, numX + 1 };
                // Interior elements read the same nine cells as in the Vicsek method and accept
                // each neighbour at its plain position.
                for (int e = 0; e < k.Length; e++)
                {
                    foreach (int m in gridList.ElementAt(teilchen[i].Q + k[e]))
                    {
                        if (m != -1)
                        {
                            int d = teilchen[i].IsInR(teilchen[m].X, teilchen[m].Y);
                            if (d > 0)
                            {
                                HilfAvg(i, m, d);
                            }
                        }
                    }
                }
                return;
            });
        }

        /// <summary>
        /// Der Liste der Elemente wird jeder Geschwindigkeitszuwachs hinzugefügt, darauf wird die neue Position aus den Geschw. und der Zeit berechnet 
        /// </summary>
        public void UpdateElements(long time, long elapsedMilliseconds)
        {
            // In real-time mode the measured milliseconds replace the given step, so motion
            // follows wall-clock time instead of a fixed increment.
            if (realTime)
            {
                time = elapsedMilliseconds;
            }
            // The predator moves first, so the boids below read its position from this iteration.
            if (predator)
            {
                //den Raubfisch updaten (er soll der Mausposition folgen)
                raubTeilchen.Update(time, mouse);
            }
            //je nach Art verschiedene Funktionen ausführen 
            if (vicsek)
            {
                // Each element updates only itself, so the elements can be processed in parallel.
                // The picture size is passed along for handling the borders.
                Parallel.For(0, teilchen.Length, i =>
                {
                    teilchen[i].UpdateVicsek(time, picWidth, picHeight);
                });
            }
            else if (boids)
            {
                // The predator position is passed whether or not the predator flag is set.
                Parallel.For(0, teilchen.Length, i =>
                {
                    teilchen[i].UpdateBoids(time, picWidth, picHeight, raubTeilchen.X, raubTeilchen.Y);
                });
            }
        }

        /// <summary>
        /// The same array the caller passed in. The grid, the sums and the updates all work on it
        /// directly instead of on a copy.
        /// </summary>
        Element[] teilchen;
        /// <summary>
        /// Chooses between the fixed time step and the measured elapsed time in UpdateElements.
        /// </summary>
        bool realTime;
        bool predator;
        /// <summary>
        /// Vicsek is checked before boids in both HilfAvg and UpdateElements, so Vicsek behaviour
        /// wins if both flags are set. If neither is set, nothing is added or moved.
        /// </summary>
        bool vicsek;
        bool boids;
        Predator raubTeilchen;
        /// <summary>
        /// Picture size used for clamping grid cells and as the shift when neighbours are tested
        /// across an edge.
        /// </summary>
        int picWidth;
        int picHeight;
        /// <summary>
        /// Last mouse position, read only when the predator is updated.
        /// </summary>
        PointF mouse;

        /// <summary>
        /// Write-only. A new size applies to the next grid build and neighbour check, while numX,
        /// numY and the spacings are still supplied by the caller.
        /// </summary>
        public Rectangle PicSize
        {
            set
            {
                picWidth = value.Width;
                picHeight = value.Height;
            }
        }

        /// <summary>
        /// Write-only, and it only stores the point until the next UpdateElements call.
        /// </summary>
        public PointF Mouse
        {
            set
            {
                mouse = value;
            }
        }

        /// <summary>
        /// Stores the shared element array and predator by reference and copies the mode flags and
        /// picture size. No grid is built here, so InitializeGrid must run before either neighbour
        /// check.
        /// </summary>
        public Calculation(Element[] teilchen, bool realTime, bool vicsek, bool boids, bool predator, Predator raubTeilchen, Rectangle picSize)
        {
            this.teilchen = teilchen;
            this.raubTeilchen = raubTeilchen;
            this.realTime = realTime;
            this.vicsek = vicsek;
            this.boids = boids;
            this.predator = predator;
            picWidth = picSize.Width;
            picHeight = picSize.Height;
        }
    }
}
