// Stand-in for AForge.NET's AForge.Imaging.Textures (ITextureGenerator, CloudsTexture, TextileTexture), written for
// this project from the calls it makes.
using static System.Math;

namespace AForge.Imaging.Textures
{
    /// <summary>
    /// Makes a texture: values from 0 to 1, indexed [y, x].
    /// </summary>
    public interface ITextureGenerator
    {
        double[,] Generate(int width, int height);
    }

    /// <summary>
    /// Smooth random noise summed over several scales (value noise), a new pattern each time.
    /// </summary>
    internal static class Noise
    {
        internal static double Fractal(double x, double y, int seed, int octaves)
        {
            double sum = 0, amplitude = 0.5, frequency = 1;
            for (int o = 0; o < octaves; o++)
            {
                sum += amplitude * Smooth(x * frequency, y * frequency, seed + o);
                amplitude /= 2;
                frequency *= 2;
            }
            return sum;
        }

        private static double Smooth(double x, double y, int seed)
        {
            int x0 = (int)Floor(x), y0 = (int)Floor(y);
            double fx = Fade(x - x0), fy = Fade(y - y0);
            double top = Lattice(x0, y0, seed) * (1 - fx) + Lattice(x0 + 1, y0, seed) * fx;
            double bottom = Lattice(x0, y0 + 1, seed) * (1 - fx) + Lattice(x0 + 1, y0 + 1, seed) * fx;
            return top * (1 - fy) + bottom * fy;
        }

        private static double Fade(double t)
        {
            return t * t * (3 - 2 * t);
        }

        /// <summary>
        /// A repeatable random value from -1 to 1 for a lattice point.
        /// </summary>
        private static double Lattice(int x, int y, int seed)
        {
            unchecked
            {
                int n = x * 73856093 ^ y * 19349663 ^ seed * 83492791;
                n = (n << 13) ^ n;
                return 1.0 - ((n * (n * n * 15731 + 789221) + 1376312589) & 0x7fffffff) / 1073741824.0;
            }
        }
    }

    /// <summary>
    /// Soft clouds.
    /// </summary>
    public class CloudsTexture : ITextureGenerator
    {
        public double[,] Generate(int width, int height)
        {
            int seed = ImageData.Random.Next(1000000);
            double[,] texture = new double[height, width];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    texture[y, x] = Max(0, Min(1, 0.5 + Noise.Fractal(x / 64.0, y / 64.0, seed, 6)));
                }
            }
            return texture;
        }
    }

    /// <summary>
    /// Woven cloth: crossing threads, slightly wavy.
    /// </summary>
    public class TextileTexture : ITextureGenerator
    {
        public double[,] Generate(int width, int height)
        {
            int seed = ImageData.Random.Next(1000000);
            double[,] texture = new double[height, width];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double wave = Noise.Fractal(x / 16.0, y / 16.0, seed, 3);
                    double warp = Abs(Sin((x + wave * 4) * PI / 4)), weft = Abs(Sin((y + wave * 4) * PI / 4));
                    texture[y, x] = Max(0, Min(1, (warp + weft) / 2));
                }
            }
            return texture;
        }
    }
}
