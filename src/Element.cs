/*
 * Holds one simulated agent's position and velocity and advances it one step under either a
 * Vicsek-style or a Boids-style rule. The four constructors differ only in how the start position
 * and heading are chosen, and all of them rescale the integer tuning inputs into the double
 * factors used by the updates. Both update methods read the neighbour sums and N, which this class
 * only writes through their setters and clears in ZeroAll. So the sums must be filled before an
 * update and reset with ZeroAll between steps, or they carry over. IsInR sorts a point into
 * separation range, sight range or neither.
 */
using System;

namespace AlvoZa
{
    /// <summary>
    ///     Ein Element, welches einen Schwarm repräsentiert.
    /// </summary>
    internal class Element
    {
        /// <summary>
        /// Target speed for the Vicsek update; UpdateBoids overwrites it each step with the
        /// current, clamped speed magnitude.
        /// </summary>
        private double velocity;
        private double maxVelocity;
        private double minVelocity;

        private double vx;
        private double vy;
        private double x;
        private double y;
        /// <summary>
        /// Stored in radians after construction and used by UpdateVicsek as the half-width of the
        /// random turn.
        /// </summary>
        private double stoerung;

        /// <summary>
        /// Compared against the plain Euclidean distance from Distance; IsInR checks
        /// radiusSeperation before radiusAlign.
        /// </summary>
        private int radiusAlign;
        private int radiusSeperation;
        private int radiusPredator;

        /// <summary>
        /// UpdateBoids divides sumPx, sumPy, sumVx and sumVy by n in place, so after that call they
        /// hold averages rather than sums; sumDx and sumDy are never divided.
        /// </summary>
        private double sumVx;
        private double sumVy;
        private double sumDx;
        private double sumDy;
        private double sumPx;
        private double sumPy;

        // Vektoranalyse
        private int xq;
        private int yq;
        private int q;
        /// <summary>
        /// Neighbour count; UpdateBoids skips the whole flocking block when it is 0.
        /// </summary>
        private int n;

        //Boids
        private double avoidfactor;
        /// <summary>
        /// Scaled in the constructors: matching and avoid by 100, centering by 10000, turnaround by
        /// 10, predator by 20, e.g. centeringfactor 5 becomes 0.0005 and predatorfactor 40 becomes
        /// 2.0.
        /// </summary>
        private double matchingfactor;
        private double centeringfactor;
        private double turnaroundfactor;
        private double predatorfactor;

        /// <summary>
        /// Shared generator supplied by the caller, used for start values and for the Vicsek noise
        /// angle.
        /// </summary>
        private Random r;

        /// <summary>
        /// Width of the band along each edge in which UpdateBoids steers the element back inward.
        /// </summary>
        private int margin;

        public double Vx { get { return vx; } set { vx = value; } }
        public double Vy { get { return vy; } set { vy = value; } }
        public double Velocity { get { return velocity; } set { velocity = value; } }
        public double MaxVelocity { get { return maxVelocity; } }
        public double MinVelocity { get { return minVelocity; } }
        public double X { get { return x; } }

        public double Y { get { return y; } }

        public double SumVx { get { return sumVx; } set { sumVx = value; } }

        public double SumVy { get { return sumVy; } set { sumVy = value; } }
        public double SumDx { get { return sumDx; } set { sumDx = value; } }
        public double SumDy { get { return sumDy; } set { sumDy = value; } }
        public double SumPx { get { return sumPx; } set { sumPx = value; } }
        public double SumPy { get { return sumPy; } set { sumPy = value; } }
        public int RadiusAlign { get { return radiusAlign; } set { radiusAlign = value; } }
        public int RadiusSeperation { get { return radiusSeperation; } set { radiusSeperation = value; } }
        public int Xq { get { return xq; } set { xq = value; } }

        public int Yq { get { return yq; } set { yq = value; } }
        public int Q { get { return q; } set { q = value; } }
        public int N { get { return n; } set { n = value; } }

        // Generator für Vicsek-Modell und Dichte-Veränderung (x < y)
        public Element(int maxX, int maxY, int velocity, int stoerung, int radiusAlign,
            int radiusSeperation, int radiusPredator, int avoidfactor, int matchingfactor,
            int centeringfactor, int turnaroundfactor, int predatorfactor, int maxVelocity, int minVelocity, int margin, Random r)
        {
            // Random.Next excludes its upper bound, so the start coordinates are integers from 0
            // to maxX-1 and 0 to maxY-1.
            x = r.Next(0, maxX);
            y = r.Next(0, maxY);
            this.velocity = velocity;
            // Converts degrees to radians, e.g. 30 gives about 0.5236.
            this.stoerung = stoerung * Math.PI / 180;
            this.radiusAlign = radiusAlign;
            this.radiusSeperation = radiusSeperation;
            this.radiusPredator = radiusPredator;
            this.r = r;
            this.avoidfactor = avoidfactor / 100.0;
            this.matchingfactor = matchingfactor / 100.0;
            this.centeringfactor = centeringfactor / 10000.0;
            this.turnaroundfactor = turnaroundfactor / 10.0;
            this.predatorfactor = predatorfactor / 20.0;
            this.maxVelocity = maxVelocity;
            this.minVelocity = minVelocity;
            this.margin = margin;
            // Uniform random heading in [0, 2π); the start speed equals velocity whatever the
            // angle.
            double probAngle = r.NextDouble() * Math.PI * 2;
            vx = Math.Cos(probAngle) * this.velocity;
            vy = Math.Sin(probAngle) * this.velocity;
        }

        // Generator für Vicsek-Modell und Gruppengrößen-Veränderung (x < a < y, z < b < c)
        public Element(int minX, int minY,int maxX, int maxY, int velocity, int stoerung, int radiusAlign,
            int radiusSeperation, int radiusPredator, int avoidfactor, int matchingfactor,
            int centeringfactor, int turnaroundfactor, int predatorfactor, int maxVelocity, int minVelocity, int margin, Random r)
        {
            // Start position is an integer in [minX, maxX) and [minY, maxY); Random.Next throws if
            // a minimum exceeds its maximum.
            x = r.Next(minX, maxX);
            y = r.Next(minY, maxY);
            this.velocity = velocity;
            this.stoerung = stoerung * Math.PI / 180;
            this.radiusAlign = radiusAlign;
            this.radiusSeperation = radiusSeperation;
            this.radiusPredator = radiusPredator;
            this.r = r;
            this.avoidfactor = avoidfactor / 100.0;
            this.matchingfactor = matchingfactor / 100.0;
            this.centeringfactor = centeringfactor / 10000.0;
            this.turnaroundfactor = turnaroundfactor / 10.0;
            this.predatorfactor = predatorfactor / 20.0;
            this.maxVelocity = maxVelocity;
            this.minVelocity = minVelocity;
            this.margin = margin;
            double probAngle = r.NextDouble() * Math.PI * 2;
            vx = Math.Cos(probAngle) * this.velocity;
            vy = Math.Sin(probAngle) * this.velocity;
        }

        // Generator für Vicsek-Modell und Winkelvariation (x,y,a)
        public Element(int minX, int minY, int maxX, int maxY, double angle, int velocity, int stoerung, int radiusAlign,
            int radiusSeperation, int radiusPredator, int avoidfactor, int matchingfactor,
            int centeringfactor, int turnaroundfactor, int predatorfactor, int maxVelocity, int minVelocity, int margin, Random r)
        {
            x = r.Next(minX, maxX);
            y = r.Next(minY, maxY);
            this.velocity = velocity;
            this.stoerung = stoerung * Math.PI / 180;
            this.radiusAlign = radiusAlign;
            this.radiusSeperation = radiusSeperation;
            this.radiusPredator = radiusPredator;
            this.r = r;
            this.avoidfactor = avoidfactor / 100.0;
            this.matchingfactor = matchingfactor / 100.0;
            this.centeringfactor = centeringfactor / 10000.0;
            this.turnaroundfactor = turnaroundfactor / 10.0;
            this.predatorfactor = predatorfactor / 20.0;
            this.maxVelocity = maxVelocity;
            this.minVelocity = minVelocity;
            this.margin = margin;
            // The angle goes straight into Math.Cos and Math.Sin, so it is taken in radians.
            vx = Math.Cos(angle) * this.velocity;
            vy = Math.Sin(angle) * this.velocity;
        }

        // Generator für Boids-Modell
        public Element(double x, double y, double angle, int velocity, int stoerung, int radiusAlign,
            int radiusSeperation, int radiusPredator, int avoidfactor, int matchingfactor,
            int centeringfactor, int turnaroundfactor, int predatorfactor, int maxVelocity, int minVelocity, int margin, Random r)
        {
            // Position is used exactly as given, with no randomisation.
            this.x = x;
            this.y = y;
            this.velocity = velocity;
            this.stoerung = stoerung * Math.PI / 180;
            this.radiusAlign = radiusAlign;
            this.radiusSeperation = radiusSeperation;
            this.radiusPredator = radiusPredator;
            this.r = r;
            this.avoidfactor = avoidfactor / 100.0;
            this.matchingfactor = matchingfactor / 100.0;
            this.centeringfactor = centeringfactor / 10000.0;
            this.turnaroundfactor = turnaroundfactor / 10.0;
            this.predatorfactor = predatorfactor / 20.0;
            this.maxVelocity = maxVelocity;
            this.minVelocity = minVelocity;
            this.margin = margin;
            vx = Math.Cos(angle) * this.velocity;
            vy = Math.Sin(angle) * this.velocity;
        }

        /// <summary>
        ///     Vicsek-Modell-Update, sodass Werte gut als Prozentwerte in [1, 100] angegeben werden können.
        /// </summary>
        /// <param name="time">Geschwindigkeitsfaktor</param>
        /// <param name="maxX">Maximale x-Koordinate im Simulationsfeld</param>
        /// <param name="maxY">Maximale y-Koordinate im Simulationsfeld</param>
        public void UpdateVicsek(double time, int maxX, int maxY)
        {
            // Noise angle uniform in [-stoerung, stoerung); with stoerung 0 the heading is exactly
            // the neighbours' summed direction.
            double sigma = r.NextDouble() * 2 * stoerung - stoerung;
            // Scales the step, e.g. velocity 5 and time 10 move the element 5 units.
            time *= 0.1;

            // Normalises the summed neighbour velocity to a unit vector and multiplies by
            // velocity, so the new speed always equals velocity and only the direction comes from
            // the neighbours.
            vx = sumVx / Math.Sqrt(Math.Pow(sumVx, 2) + Math.Pow(sumVy, 2)) * velocity;
            vy = sumVy / Math.Sqrt(Math.Pow(sumVx, 2) + Math.Pow(sumVy, 2)) * velocity;
            double cosSig = Math.Cos(sigma);
            double sinSig = Math.Sin(sigma);
            // Rotates the velocity by sigma with the standard 2D rotation matrix, which keeps its
            // length.
            double tempX = vx * cosSig - vy * sinSig;
            double tempY = vx * sinSig + vy * cosSig;
            
            vx = tempX;
            vy = tempY;
            double tempUpdateX = x + vx * time;
            double tempUpdateY = y + vy * time;
            // Wraps the field as a torus: with maxX 100, a step to -3 lands at 97 and a step to
            // 104 lands at 4; only one wrap is applied per step.
            if (tempUpdateX < 0)
            {
                x = maxX + tempUpdateX;
            }
            else if (tempUpdateX > maxX)
            {
                x = tempUpdateX - maxX;
            }
            else
            {
                x = tempUpdateX;
            }

            // Same wrap-around for the y axis using maxY.
            if (tempUpdateY < 0)
            {
                y = maxY + tempUpdateY;
            }
            else if (tempUpdateY > maxY)
            {
                y = tempUpdateY - maxY;
            }
            else
            {
                y = tempUpdateY;
            }
        }

        /// <summary>
        ///     Boids-Modell-Update, sodass Werte gut als Prozentwerte in [1, 100] angegeben werden können.
        /// </summary>
        /// <param name="time">Geschwindigkeitsfaktor</param>
        /// <param name="maxX">Maximale x-Koordinate im Simulationsfeld</param>
        /// <param name="maxY">Maximale y-Koordinate im Simulationsfeld</param>
        /// <param name="predX">x-Position des Raubfisches</param>
        /// <param name="predY">y-Position des Raubfisches</param>
        public void UpdateBoids(double time, int maxX, int maxY, double predX, double predY)
        {
            // Same 0.1 step scaling as in UpdateVicsek.
            time *= 0.1;
            // Inside the predator radius, the flocking and edge-turn rules are skipped for this
            // step and only the flight push applies; a predatorfactor of 0 disables this branch.
            if (Distance(predX, predY) <= radiusPredator && predatorfactor > 0)
            {
                // Pushes each axis by predatorfactor away from the predator based only on the sign
                // of the offset; on an axis where the coordinates are equal there is no push.
                if (DiffY(predY) > 0)
                {
                    vy += predatorfactor;
                }
                else if (DiffY(predY) < 0)
                {
                    vy -= predatorfactor;
                }

                if (DiffX(predX) > 0)
                {
                    vx += predatorfactor;
                }
                else if (DiffX(predX) < 0)
                {
                    vx -= predatorfactor;
                }
            }
            else
            {
                // Centering adds the gap to the average neighbour position times centeringfactor:
                // an average 100 units to the right with 0.0005 adds 0.05 to vx. Matching adds the
                // gap to the average velocity times matchingfactor. Avoidance adds the raw
                // separation sums.
                if (n > 0)
                {
                    sumPx /= n;
                    sumPy /= n;
                    sumVx /= n;
                    sumVy /= n;
                    vx += (sumPx - x) * centeringfactor + (sumVx - vx) * matchingfactor;
                    vy += (sumPy - y) * centeringfactor + (sumVy - vy) * matchingfactor;
                    vx += sumDx * avoidfactor;
                    vy += sumDy * avoidfactor;
                }
                // Positions are not wrapped in this model; near an edge the element is only nudged
                // back, e.g. turnaroundfactor 2 subtracts 0.2 from vy on each step while inside
                // the top band.
                if (y > maxY - margin)
                {
                    vy -= turnaroundfactor;
                }
                else if (y < margin)
                {
                    vy += turnaroundfactor;
                }
                if (x > maxX - margin)
                {
                    vx -= turnaroundfactor;
                }
                else if (x < margin)
                {
                    vx += turnaroundfactor;
                }
            }
            
            // Clamps the speed into [minVelocity, maxVelocity] and keeps the direction: vx 3 and
            // vy 4 give speed 5, and with maxVelocity 4 they become 2.4 and 3.2.
            velocity = Math.Sqrt(vx * vx + vy * vy);
            if (velocity > maxVelocity)
            {
                vx = (vx / velocity) * maxVelocity;
                vy = (vy / velocity) * maxVelocity;
                velocity = maxVelocity;
            }
            if (velocity < minVelocity)
            {
                vx = (vx / velocity) * minVelocity;
                vy = (vy / velocity) * minVelocity;
                velocity = minVelocity;
            }
            // Moves by the clamped velocity; unlike UpdateVicsek, the new position is not wrapped
            // into the field.
            x += vx * time;
            y += vy * time;
        }

        /// <summary>
        ///     Überprüft, ob der durch x und y angegebene Punkt im Sicht- oder Separationsradius liegt.
        /// </summary>
        /// <param name="x">x-Position des in Frage stehenden Punktes</param>
        /// <param name="y">y-Position des in Frage stehenden Punktes</param>
        /// <returns>1 im Separationsradius, 2 im Sichtradius, sonst 0</returns>
        public int IsInR(double x, double y)
        {
            // The separation test runs first, so a point inside both radii returns 1, and a point
            // at the element's own position returns 1 as well. If radiusSeperation is not smaller
            // than radiusAlign, 2 is never returned.
            double dist = Distance(x, y);
            if (dist <= radiusSeperation)
            {
                return 1;
            }
            else if (dist <= radiusAlign)
            {
                return 2;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        ///     Berechnet die x-Positionsdifferenz zum gegebenen x-Wert.
        /// </summary>
        /// <param name="x">Gegebener x-Wert</param>
        /// <returns>Positionsdifferenz</returns>
        private double DiffX(double x)
        {
            // Positive when this element lies at a greater x than the given value; UpdateBoids
            // uses this sign to choose the direction away from the predator.
            return this.x - x;
        }

        /// <summary>
        ///     Berechnet die y-Positionsdifferenz zum gegebenen y-Wert.
        /// </summary>
        /// <param name="y">Gegebener y-Wert</param>
        /// <returns>Positionsdifferenz</returns>
        private double DiffY(double y)
        {
            return this.y - y;
        }

        /// <summary>
        ///     Berechnet die Distanz zu Punkten in einem kartesischen Koordinatensystem mit durch x und y gegebenen Koordinaten.
        /// </summary>
        /// <param name="x">x-Koordinate des Punktes</param>
        /// <param name="y">y-Koordinate des Punktes</param>
        /// <returns>Distanz zwischen Objekt und Punkt</returns>
        private double Distance(double x, double y)
        {
            // Straight-line distance with no wrap-around, so in the wrapping Vicsek field two
            // elements on opposite edges count as far apart.
            return Math.Sqrt(Math.Pow(DiffX(x), 2) + Math.Pow(DiffY(y), 2));
        }

        /// <summary>
        ///     Setzt alle Nachbarschaftsvariablen auf 0.
        /// </summary>
        public void ZeroAll()
        {
            // Clears only the neighbour sums and count; position, velocity and settings are left
            // as they are.
            sumDx = 0;
            sumDy = 0;
            sumVx = 0;
            sumVy = 0;
            sumPx = 0;
            sumPy = 0;
            n = 0;
        }
    }
}
