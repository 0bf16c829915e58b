/*
 * Point-in-polygon test on Point vertices: the vertices are shifted so the check point becomes the
 * origin, then the edges are walked once around and those that cross the line x = 0 above the
 * origin are counted. An odd count means inside, and a check point on an edge or on a vertex
 * returns true early. Fewer than three vertices, or all vertices on x = 0, gives false.
 */
using System;
using System.Collections;

namespace VelteLix
{
    public class Rign
    {
        //转成本地坐标系,暂时只支持XZ平面
        private ArrayList toLocalPoints(ArrayList list, Point ptCheck)//目标点
        {
            ArrayList innerList = new ArrayList();
            
            Point checkPoint;
            for (int i = 0; i < list.Count; i++)
            {
                Point pt = new Point();
                checkPoint = list[i] as Point;
                if (checkPoint == null)
                {
                    continue;
                }
                pt.x = checkPoint.x - ptCheck.x;
                pt.y = checkPoint.y - ptCheck.y;
                innerList.Add(pt);
            }
            
            return innerList;
        }

        //找到第一个x坐标不为0的点
        private int getFirstIndex(ArrayList list)
        {

            Point tpos;
            for (int i = 0; i < list.Count; i++)
            {
                tpos = (Point)list[i];
                if (tpos == null)
                {
                    continue;
                }
                if (Math.Abs(tpos.x) > 0.0001)
                {
                    return i;
                }
            }
            return -1;
        }
        //数学原理：如果ptCheck（目标点）的Z坐标在区间内[minZ - maxZ]则La,Lb 相交于X轴两边。
        //              则 (Za - minZ) * (Zb - minZ) < 0   交叉积大于0   (Za - maxZ) * (Zb - maxZ) > 0   交叉积大于0
        //              总结公式：(Za - minZ) * (Zb - minZ) < 0 &&  (Za - maxZ) * (Zb - maxZ) < 0
        public bool PtInRegion(ArrayList list, Point ptCheck)
        {
            //集合组合：转换成本地坐标系
            ArrayList innerList = toLocalPoints(list, ptCheck);

            //多边形至少需要三条边
            if (innerList.Count < 3)
            {
                return false;
            }
            Point tpos;
            
            //首点不在X轴位置开始
            int start = getFirstIndex(innerList);
            if (start == -1)
            {
                return false;
            }
            
            //统计穿过X轴的次数
            int count = 0;
            
            //两点之间误差
            double value = 0.0;
            
            // Starting at a vertex off the line and running n steps with modulo visits each edge
            // once, including the closing edge back to the first vertex.
            int endIndex = innerList.Count + start;
            tpos = null;
            Point tPre=null;
            for (int i = start; i < endIndex; i++)
            {
                tPre = (Point)innerList[i % innerList.Count];
                tpos = (Point)innerList[(i + 1) % innerList.Count];
                if ((tPre.x > 0 && tpos.x < 0) || (tPre.x < 0 && tpos.x > 0))
                {
                    // The edge meets x = 0 at y = cross / (tPre.x - tpos.x), so value has the sign
                    // of that intercept. For example, the edge (1,1) to (-1,1) has cross 2, times
                    // 2 gives 4, so it crosses above the origin.
                    value = (tPre.x * tpos.y - tPre.y * tpos.x) * (tPre.x - tpos.x);
                    if (Math.Abs(value) < 0.0001)
                    {
                        return true;
                    }
                    if (value > 0)
                    {
                        count++;
                    }
                }
                else if (Math.Abs(tpos.x) < 0.0001)
                {
                    if (tpos.y > 0)
                    {
                        int idx = (i + 2) % innerList.Count;
                        int j;
                        // j runs as far as endIndex, which wraps to start, a vertex with a nonzero
                        // x.
                        for (j = i + 2; j < endIndex + 1; j++)
                        {
                            idx = (j) % innerList.Count;
                            tpos = (Point)innerList[idx];
                            if (Math.Abs(tpos.x) > 0.0001)
                            {
                                break;
                            }
                        }
                        tpos = (Point)innerList[idx];
                        // Comparing the vertices before and after the run that sits on the line
                        // adds one crossing only when the edges really pass through it, not when
                        // they just touch it.
                        if ((tPre.x > 0 && tpos.x < 0) || (tPre.x < 0 && tpos.x > 0))
                        {
                            count++;
                        }
                        i = j - 1;
                    }
                    else
                    {
                        // A local vertex at (0,0) is the check point itself. Vertices below the
                        // origin are left alone, because only crossings above it are counted.
                        if (Math.Abs(tpos.y) < 0.0001)
                        {
                            return true;
                        }

                    }
                }
            }
            if (count % 2 == 1)
            {
                return true;
            }
            else
            {

                return false;
            }
        }
    }
}
