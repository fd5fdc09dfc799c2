using System;
using System.Drawing;

namespace AlvoZa
{
    /// <summary>
    ///     Das Raubelement, welches der Maus folgt.
    /// </summary>
    internal class Predator
    {
        private double velocity;

        private double vx;
        private double vy;
        private double x;
        private double y;

        // Gesetzt, solange das Raubelement kein Ziel hat und ruht.
        private bool destination = true;

        public double Vx { get { return vx; } }
        public double Vy { get { return vy; } }
        public double X { get { return x; } }
        public double Y { get { return y; } }
        public bool Destination { get { return destination; } set { destination = value; } }

        public Predator()
        {
        }

        public Predator(int x, int y, int velocity)
        {
            this.x = x;
            this.y = y;
            this.velocity = velocity;
        }

        /// <summary>
        ///     Bewegt das Raubelement mit seiner Geschwindigkeit geradewegs auf die Mausposition zu.
        /// </summary>
        /// <param name="time">Geschwindigkeitsfaktor</param>
        /// <param name="mouse">Mausposition im Simulationsfeld</param>
        public void Update(long time, PointF mouse)
        {
            if (destination)
            {
                return;
            }

            double dx = mouse.X - x;
            double dy = mouse.Y - y;
            double dist = Math.Sqrt(dx * dx + dy * dy);
            // The step is scaled by 0.1 like the element updates.
            double step = velocity * time * 0.1;

            // A step that reaches or passes the point ends on it, at rest.
            if (step >= dist)
            {
                x = mouse.X;
                y = mouse.Y;
                vx = 0;
                vy = 0;
                destination = true;
                return;
            }

            vx = dx / dist * velocity;
            vy = dy / dist * velocity;
            x += vx * time * 0.1;
            y += vy * time * 0.1;
        }
    }
}
