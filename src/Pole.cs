/*
 * Describes an edge at a node, straight when the winding is 0, and gives the turning sense and
 * heading with which it leaves either endpoint.
 */
using System;
using Autodesk.Revit.DB;

namespace HYArchMethodLibrary.Utils
{
    // 节点处的线段或圆弧
    public class Pole
    {
        // 起点
        private XYZ m_ptStart;

        // 终点
        private XYZ m_ptEnd;

        // 圆心
        private XYZ m_ptCenter;

        // 旋转方向：1逆时针，-1顺时针
        private int m_winding;

        // 构造
        public Pole(XYZ ptStart, XYZ ptEnd, XYZ ptCenter, int winding)
        {
            m_ptStart = ptStart;
            m_ptEnd = ptEnd;
            m_ptCenter = ptCenter;
            m_winding = winding;
        }

        // 圆弧半径，线段为0
        public double Radius
        {
            get
            {
                // This is the distance from start to centre, measured in XY only.
                return m_ptCenter == null ? 0.0 : double.Hypot(m_ptStart.X - m_ptCenter.X, m_ptStart.Y - m_ptCenter.Y);
            }
        }

        // 离开节点时的旋转方向
        public void GetWinding(XYZ ptNode, ref int winding)
        {
            // Leaving from the end runs the edge backwards, flipping the sense; a node not
            // matching the start counts as the end.
            winding = ptNode.IsAlmostEqualTo(m_ptStart) ? m_winding : -m_winding;
        }

        // 离开节点时的方向角
        public void GetAngle(XYZ ptNode, ref double angle)
        {
            int winding = 0;
            GetWinding(ptNode, ref winding);
            if (winding == 0)
            {
                XYZ ptOther = ptNode.IsAlmostEqualTo(m_ptStart) ? m_ptEnd : m_ptStart;
                angle = Math.Atan2(ptOther.Y - ptNode.Y, ptOther.X - ptNode.X);
            }
            else
            {
                // 切线：圆心到节点的向量转90°
                angle = Math.Atan2(winding * (ptNode.X - m_ptCenter.X), winding * (m_ptCenter.Y - ptNode.Y));
            }
        }
    }
}
