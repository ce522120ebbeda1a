/*
 * Evaluates a quadratic Bezier curve with one control point, along with its derivative in t and an
 * editor gizmo that draws it.
 */
using UnityEngine;

public static class QuadBez 
{
    public static Vector3 Interp(Vector3 st, Vector3 en, Vector3 ctrl,float t) {
        float rt = 1f - t;
        // At t=0.5 this is 0.25*st + 0.5*ctrl + 0.25*en.
        return rt * rt * st + 2f * rt * t * ctrl + t * t * en;
    }
    public static Vector3 Velocity(Vector3 st, Vector3 en, Vector3 ctrl, float t){
        // Equals 2*(ctrl-st) at t=0 and 2*(en-ctrl) at t=1.
        return (2 * st - 4 * ctrl + 2 * en) * t + 2 * ctrl - 2 * st;
    }
    public static void GizmoDraw(Vector3 st, Vector3 en, Vector3 ctrl, float t) {
        Gizmos.color = Color.red;
        Gizmos.DrawLine(st, ctrl);
        Gizmos.DrawLine(ctrl, en);
        Gizmos.color = Color.white;
        Vector3 prev = st;
        for(int i=1;i<=20;i++){
            float param = i / 20f;
            Vector3 pt = Interp(st, en, ctrl, param);
            Gizmos.DrawLine(pt, prev);
            prev = pt;
        }
        Gizmos.color = Color.blue;
        Vector3 pos = Interp(st, en, ctrl, t);
        Gizmos.DrawLine(pos, pos + Velocity(st, en, ctrl, t));
    }
}
