// Stand-in for AForge.NET's AForge core types (IntPoint, IntRange, DoubleRange) and AForge.Math.Random
// (IRandomNumberGenerator, UniformGenerator), written for this project from the calls it makes.

namespace AForge
{
    /// <summary>
    /// A point with integer coordinates.
    /// </summary>
    public struct IntPoint
    {
        internal int X;
        internal int Y;

        public IntPoint(int x, int y)
        {
            X = x;
            Y = y;
        }
    }

    /// <summary>
    /// A range of integers, both ends included.
    /// </summary>
    public struct IntRange
    {
        internal int Min;
        internal int Max;

        public IntRange(int min, int max)
        {
            Min = min;
            Max = max;
        }

        internal bool IsInside(int value)
        {
            return value >= Min && value <= Max;
        }
    }

    /// <summary>
    /// A range of doubles, both ends included.
    /// </summary>
    public struct DoubleRange
    {
        internal double Min;
        internal double Max;

        public DoubleRange(double min, double max)
        {
            Min = min;
            Max = max;
        }

        internal bool IsInside(double value)
        {
            return value >= Min && value <= Max;
        }
    }
}

namespace AForge.Math.Random
{
    /// <summary>
    /// A source of random numbers.
    /// </summary>
    public interface IRandomNumberGenerator
    {
        double Next();
    }

    /// <summary>
    /// Random numbers spread evenly over a range.
    /// </summary>
    public class UniformGenerator : IRandomNumberGenerator
    {
        private readonly System.Random _random = new System.Random();
        private readonly DoubleRange _range;

        public UniformGenerator(DoubleRange range)
        {
            _range = range;
        }

        public double Next()
        {
            return _range.Min + _random.NextDouble() * (_range.Max - _range.Min);
        }
    }
}
