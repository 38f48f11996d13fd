/*
 * Orders Pole objects around a reference point for use in a sort. Each comparison asks both poles
 * for their angle at that point, passes it through Geometry.BetweenTheAngles with the stored start
 * angle, and ranks by that result. On a tie it ranks by winding, then by radius.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace HYArchMethodLibrary.Utils
{
    // 比较极点按照角度先后
    public class AngleComparer : IComparer<Pole>
    {
        // 参考坐标
        private XYZ m_ptCurNode;

        // 参考角度
        private double m_referenceStartAngle;

        // 构造
        public AngleComparer(XYZ ptCurNode, double referenceStartAngle)
        {
            m_ptCurNode = ptCurNode;
            m_referenceStartAngle = referenceStartAngle;
        }

        // 比较函数
        public int Compare(Pole lhv, Pole rhv)
        {
            double a = 0.0;
            double b = 0.0;
            lhv.GetAngle(m_ptCurNode, ref a);
            // Both angles go through the same call with the same start angle, so they are compared
            // on a common basis.
            a = Geometry.BetweenTheAngles(m_referenceStartAngle, a, true);
            rhv.GetAngle(m_ptCurNode, ref b);
            b = Geometry.BetweenTheAngles(m_referenceStartAngle, b, true);

            // The tie test uses Geometry.IsEqual rather than exact equality.
            if (Geometry.IsEqual(a, b))
            {
                // 相等偏差后，先按照圆弧旋转方向从小到大排序，再按照半径排序
                int af = 0, bf = 0;
                lhv.GetWinding(m_ptCurNode, ref af);
                rhv.GetWinding(m_ptCurNode, ref bf);
                if (af == bf)
                {
                    // With winding 1 the larger radius sorts first; any other shared winding puts
                    // the smaller radius first, so the radius order flips with direction.
                    if (af == 1)
                    {
                        if (lhv.Radius > rhv.Radius)
                        {
                            return -1;
                        }
                    }
                    else
                    {
                        if (lhv.Radius < rhv.Radius)
                        {
                            return -1;
                        }
                    }
                    // Equal radii return 0 only by exact comparison, not by Geometry.IsEqual.
                    return lhv.Radius == rhv.Radius ? 0 : 1;
                }
                else
                {
                    // When the windings differ, the pole with the lower winding value sorts first.
                    if (af < bf)
                    {
                        return -1;
                    }
                }
            }
            else
            {
                // For example, a = 0.5 and b = 1.2 return -1, so lhv sorts first.
                if (a < b)
                {
                    return -1;
                }
            }
            // Every case not ranked earlier returns 1.
            return 1;
        }
    }
}
