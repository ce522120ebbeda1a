/*
 * Evaluates a cubic Bezier curve from a start, an end and two control points, along with its
 * derivative in t and an editor gizmo showing both.
 */
using UnityEngine;

public static class CubicBez
{
    public static Vector3 Interp(Vector3 st, Vector3 en,
                                         Vector3 ctrl1, Vector3 ctrl2,float t)
    {
        float rt = 1f - t;
        // Bernstein form: t=0 gives st and t=1 gives en, while the control points only pull the
        // curve toward themselves.
        return  rt * rt * rt * st +
                3f * rt * rt * t * ctrl1 +
                3f * rt * t * t * ctrl2 +
                t * t * t * en;
    }
    public static Vector3 Velocity(Vector3 st, Vector3 en,
                                           Vector3 ctrl1, Vector3 ctrl2, float t)
    {
        // Expanded derivative; at t=0 it equals 3*(ctrl1-st) and at t=1 it equals 3*(en-ctrl2).
        return (-3 * st + 9 * ctrl1 - 9 * ctrl2 + 3 * en) * t * t +
                    (6 * st - 12 * ctrl1 + 6 * ctrl2) * t +
                    -3 * st + 3 * ctrl1;
    }
    public static void GizmoDraw(Vector3 st, Vector3 en,
                                         Vector3 ctrl1, Vector3 ctrl2, float t)
    {
        // Red lines show the control handles, white is 20 sampled segments, and blue is the
        // velocity at t.
        Gizmos.color = Color.red;
        Gizmos.DrawLine(st,ctrl1);
        Gizmos.DrawLine(ctrl2,en);
        Gizmos.color = Color.white;
        Vector3 prev = st;
        for (int i = 1; i <= 20; i++) {
            float param = i / 20f;
            Vector3 pt = Interp(st, en, ctrl1, ctrl2, param);
            Gizmos.DrawLine(pt, prev);
            prev = pt;
        }
        Gizmos.color = Color.blue;
        Vector3 pos = Interp(st, en, ctrl1, ctrl2, t);
        Gizmos.DrawLine(pos,pos+Velocity(st, en, ctrl1, ctrl2, t));
    }
}
