using System;

namespace AlvoZa
{
    /// <summary>
    ///     Erzeugt die Elemente in der Startanordnung eines Presets.
    /// </summary>
    internal class Initialize
    {
        /// <summary>
        ///     Erzeugt count Elemente in der Anordnung des Presets; die Einstellungen werden unverändert weitergegeben.
        /// </summary>
        /// <param name="count">Anzahl der Elemente</param>
        /// <param name="preset">Text des Presets</param>
        /// <param name="width">Breite des Simulationsfeldes</param>
        /// <param name="height">Höhe des Simulationsfeldes</param>
        /// <returns>Die erzeugten Elemente</returns>
        public Element[] InitializeElements(int count, string preset, int width, int height, int velocity, int noise,
            int radiusAlign, int radiusSeperation, int radiusPredator, int avoidfactor, int matchingfactor,
            int centeringfactor, int turnaroundfactor, int predatorfactor, int maxVelocity, int minVelocity, int margin, Random r)
        {
            Element[] teilchen = new Element[count];
            // Centre of the field and the circle radius, a third of the smaller side.
            double centerX = width / 2.0;
            double centerY = height / 2.0;
            double radius = Math.Min(width, height) / 3.0;

            switch (preset)
            {
                case "Flock":
                    {
                        // A square a quarter of the height on a side at the centre; all share one
                        // random heading.
                        int side = height / 4;
                        int minX = width / 2 - side / 2;
                        int minY = height / 2 - side / 2;
                        double angle = r.NextDouble() * Math.PI * 2;
                        for (int i = 0; i < count; i++)
                        {
                            teilchen[i] = new Element(minX, minY, minX + side, minY + side, angle, velocity, noise, radiusAlign, radiusSeperation, radiusPredator, avoidfactor, matchingfactor, centeringfactor, turnaroundfactor, predatorfactor, maxVelocity, minVelocity, margin, r);
                        }
                        break;
                    }
                case "Rectangle":
                    for (int i = 0; i < count; i++)
                    {
                        teilchen[i] = new Element(width / 4, height / 4, width * 3 / 4, height * 3 / 4, velocity, noise, radiusAlign, radiusSeperation, radiusPredator, avoidfactor, matchingfactor, centeringfactor, turnaroundfactor, predatorfactor, maxVelocity, minVelocity, margin, r);
                    }
                    break;
                case "Circle out":
                case "Circle in":
                    for (int i = 0; i < count; i++)
                    {
                        double phi = 2 * Math.PI * i / count;
                        // Heading outward is the angle of the position; inward is turned by π.
                        double angle = preset == "Circle in" ? phi + Math.PI : phi;
                        teilchen[i] = new Element(centerX + radius * Math.Cos(phi), centerY + radius * Math.Sin(phi), angle, velocity, noise, radiusAlign, radiusSeperation, radiusPredator, avoidfactor, matchingfactor, centeringfactor, turnaroundfactor, predatorfactor, maxVelocity, minVelocity, margin, r);
                    }
                    break;
                case "Concentric circles":
                    for (int i = 0; i < count; i++)
                    {
                        // Element i lies on circle i % 5, whose radius is (i % 5 + 1) / 5 of the
                        // largest one; its place there is i / 5 of the elements on that circle.
                        int circle = i % 5;
                        int onCircle = (count - circle + 4) / 5;
                        double phi = 2 * Math.PI * (i / 5) / onCircle;
                        double circleRadius = radius * (circle + 1) / 5;
                        teilchen[i] = new Element(centerX + circleRadius * Math.Cos(phi), centerY + circleRadius * Math.Sin(phi), phi + Math.PI / 2, velocity, noise, radiusAlign, radiusSeperation, radiusPredator, avoidfactor, matchingfactor, centeringfactor, turnaroundfactor, predatorfactor, maxVelocity, minVelocity, margin, r);
                    }
                    break;
                case "Two lines":
                    {
                        // The first half stands at a quarter of the width heading right, the rest
                        // at three quarters heading left, each line evenly spaced from top to bottom.
                        int half = count / 2;
                        for (int i = 0; i < count; i++)
                        {
                            bool left = i < half;
                            int onLine = left ? half : count - half;
                            int place = left ? i : i - half;
                            teilchen[i] = new Element(left ? width / 4.0 : width * 3 / 4.0, height * (place + 0.5) / onLine, left ? 0 : Math.PI, velocity, noise, radiusAlign, radiusSeperation, radiusPredator, avoidfactor, matchingfactor, centeringfactor, turnaroundfactor, predatorfactor, maxVelocity, minVelocity, margin, r);
                        }
                        break;
                    }
                default:
                    // Random: anywhere in the whole field with a random heading.
                    for (int i = 0; i < count; i++)
                    {
                        teilchen[i] = new Element(width, height, velocity, noise, radiusAlign, radiusSeperation, radiusPredator, avoidfactor, matchingfactor, centeringfactor, turnaroundfactor, predatorfactor, maxVelocity, minVelocity, margin, r);
                    }
                    break;
            }

            return teilchen;
        }
    }
}
