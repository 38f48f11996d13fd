/*
 * Compares doubles within 1e-9 and measures the angle swept between two angles in a given turning
 * direction, kept in [0, 2π).
 */
using System;

namespace HYArchMethodLibrary.Utils
{
    // 几何计算
    public class Geometry
    {
        // 在容差内是否相等
        public static bool IsEqual(double a, double b)
        {
            return Math.Abs(a - b) < 1e-9;
        }

        // 从起始角转到终止角的角度，取值[0, 2π)
        public static double BetweenTheAngles(double startAngle, double endAngle, bool isAnticlockwise)
        {
            double angle = isAnticlockwise ? endAngle - startAngle : startAngle - endAngle;
            // % keeps the dividend's sign: start 0.5, end 0.2 anticlockwise gives -0.3 here, then
            // 2π-0.3 below.
            angle %= 2 * Math.PI;
            if (angle < 0)
            {
                angle += 2 * Math.PI;
            }
            return angle;
        }
    }
}
