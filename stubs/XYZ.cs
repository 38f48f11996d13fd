// Stand-in for the Revit API's XYZ: Revit does not run here.
using System;

namespace Autodesk.Revit.DB
{
    // 三维点
    public class XYZ
    {
        // 构造
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        // 坐标
        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        // 是否同一点
        public bool IsAlmostEqualTo(XYZ source)
        {
            return Math.Abs(X - source.X) < 1.0e-9 && Math.Abs(Y - source.Y) < 1.0e-9 && Math.Abs(Z - source.Z) < 1.0e-9;
        }
    }
}
