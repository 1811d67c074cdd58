// Stand-in for AForge.NET's AForge.Imaging corner detection (ICornersDetector, SusanCornersDetector), written for this
// project from the calls it makes.
using System.Collections.Generic;
using System.Drawing;

namespace AForge.Imaging
{
    /// <summary>
    /// Finds corners in an image.
    /// </summary>
    public interface ICornersDetector
    {
        List<IntPoint> ProcessImage(Bitmap image);
    }

    /// <summary>
    /// SUSAN corners: within a circle of radius 3 around each pixel, count the pixels whose brightness is within 25 of
    /// the centre's; where fewer than 18 of the 37 are, the pixel is a corner candidate (strength 18 - count).
    /// Candidates that are strongest in their 5x5 neighbourhood are the corners.
    /// </summary>
    public class SusanCornersDetector : ICornersDetector
    {
        private const int DifferenceThreshold = 25;
        private const int GeometricalThreshold = 18;

        public List<IntPoint> ProcessImage(Bitmap image)
        {
            ImageData gray = ImageData.FromBitmap(image).ToGray();
            int width = gray.Width, height = gray.Height;
            List<Point> mask = new List<Point>();
            for (int dy = -3; dy <= 3; dy++)
            {
                for (int dx = -3; dx <= 3; dx++)
                {
                    if (dx * dx + dy * dy <= 11)
                    {
                        mask.Add(new Point(dx, dy));
                    }
                }
            }
            int[] strength = new int[width * height];
            for (int y = 3; y < height - 3; y++)
            {
                for (int x = 3; x < width - 3; x++)
                {
                    int center = gray.Data[y * width + x], similar = 0;
                    foreach (Point p in mask)
                    {
                        int v = gray.Data[(y + p.Y) * width + x + p.X];
                        if (v - center <= DifferenceThreshold && center - v <= DifferenceThreshold)
                        {
                            similar++;
                        }
                    }
                    strength[y * width + x] = similar < GeometricalThreshold ? GeometricalThreshold - similar : 0;
                }
            }
            List<IntPoint> corners = new List<IntPoint>();
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int s = strength[y * width + x];
                    if (s == 0)
                    {
                        continue;
                    }
                    bool strongest = true;
                    for (int dy = -2; dy <= 2 && strongest; dy++)
                    {
                        for (int dx = -2; dx <= 2 && strongest; dx++)
                        {
                            int nx = x + dx, ny = y + dy;
                            if ((dx != 0 || dy != 0) && nx >= 0 && ny >= 0 && nx < width && ny < height)
                            {
                                int n = strength[ny * width + nx];
                                // ties go to the first in reading order
                                strongest = n < s || (n == s && (dy > 0 || (dy == 0 && dx > 0)));
                            }
                        }
                    }
                    if (strongest)
                    {
                        corners.Add(new IntPoint(x, y));
                    }
                }
            }
            return corners;
        }
    }
}
