using System;
using System.Drawing;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Angles and points on circles (y axis pointing up).
    /// </summary>
    public static class AppGeometryOperations
    {
        #region Angles
        /// <summary>
        /// The angle in degrees (-180..180) of the line from the origin to the point,
        /// from the opposite side (dy) and the near side (dx) of the triangle they form
        /// </summary>
        public static double GetAngleBasedOnOpositeAndNearSides(Point origin, Point point)
        {
            double nearSide = point.X - origin.X;
            double opositeSide = point.Y - origin.Y;
            return Math.Atan2(opositeSide, nearSide) * 180.0 / Math.PI;
        }

        /// <summary>
        /// The point at the given angle (degrees, plus the offset in degrees) on the circle
        /// of the given radius around the center
        /// </summary>
        public static Point MovePointOnCircle(Point center, int radius, int angleOffset, double angle)
        {
            double radians = (angle + angleOffset) * Math.PI / 180.0;
            int x = center.X + (int)Math.Round(radius * Math.Cos(radians));
            int y = center.Y + (int)Math.Round(radius * Math.Sin(radians));
            return new Point(x, y);
        }
        #endregion
    }
}
