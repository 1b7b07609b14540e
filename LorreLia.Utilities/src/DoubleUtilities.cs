/*
 * Compares doubles by an absolute difference under 1e-9, not by exact equality.
 */
using System;

namespace LorreLia.Utilities
{
    public static class DoubleUtilities
    {
        public const double Tolerance = 1e-9;

        public static bool IsDoublesEqual(double first, double second) => Math.Abs(first - second) < Tolerance;
    }
}
