/*
 * A mutable 2D float point with static comparisons that allow a tolerance of 0.0001 on each axis.
 */
using UnityEngine;

namespace VelteLix
{
    public class Point
    {
        public float x = 0.0f;
        public float y = 0.0f;

        public Point()
        {
            x = 0f;
            y = 0f;
        }

        public Point(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static bool equals(Point pt0, Point pt1)
        {
            // A difference of exactly 0.0001 on an axis passes neither this test nor the one in
            // no_equals, so both methods return false for it.
            if (Mathf.Abs(pt0.x - pt1.x) < 0.0001f && Mathf.Abs(pt0.y - pt1.y) < 0.0001f)
            {
                return true;
            }
            return false;
        }
        public static bool no_equals(Point pt0, Point pt1)
        {
            if (Mathf.Abs(pt0.x - pt1.x) > 0.0001f || Mathf.Abs(pt0.y - pt1.y) > 0.0001f)
            {
                return true;
            }
            return false;
        }
    }
}
