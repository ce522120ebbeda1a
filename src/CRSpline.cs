/*
 * Evaluates a Catmull-Rom spline through an array of points, either by equal parameter steps per
 * section (Interp, Velocity) or by a chord-length lookup (InterpConstantSpeed). The first and last
 * points only shape the ends, so the curve runs from pts[1] to pts[Length-2]. GizmoDraw samples
 * Interp to draw the curve in the editor.
 */
using UnityEngine;

/// <summary>
/// 輔助Catmull-Rom類別
/// </summary>
public static class CRSpline
{
    /// <summary>
    /// Catmull-Rom內插值
    /// </summary>
    public static Vector3 Interp(Vector3[] pts, float t)
    {
        // Each section uses four consecutive points, so n points give n-3 sections; with 6 points
        // and t=0.5, t*3=1.5 selects section 1 (pts[1..4]) at local parameter 0.5.
        int numSections = pts.Length - 3;
        // The Min keeps t=1 in the last section with local parameter 1 instead of indexing past
        // the array.
        int tSec = Mathf.Min(Mathf.FloorToInt(t * numSections), numSections - 1);
        float tInSec = t * numSections - tSec;

        Vector3 a = pts[tSec];
        Vector3 b = pts[tSec + 1];
        Vector3 c = pts[tSec + 2];
        Vector3 d = pts[tSec + 3];

        return 0.5f * ((-a + 3f * b - 3f * c + d) * (tInSec * tInSec * tInSec)
                    + (2f * a - 5f * b + 4f * c - d) * (tInSec * tInSec)
                    + (-a + c) * tInSec
                    + 2f * b);
    }
    /// <summary>
    /// Catmull-Rom內插值
    /// </summary>
    public static Vector3 InterpConstantSpeed(Vector3[] pts, float t)
    {
        int numSections = pts.Length - 3;

        float totLen = 0f;
        float[] sectLen = new float[pts.Length - 1] ;

        // Straight chord lengths between neighbouring points, including both end segments, stand
        // in for arc length.
        for (int i = 0; i < pts.Length - 1; i++) {
            float len = (pts[i + 1] - pts[i]).magnitude;
            sectLen[i] = len;
            totLen += len;
        }

        int currSect = 1;
        float accumLen = 0f;
        double unif = 0;

        // Walks sections from 1, mapping t into each one's share [first, end] of the total length
        // until the local fraction lands in 0..1 or the sections run out.
        do {
            double first = accumLen / totLen;
            double end = (accumLen + sectLen[currSect])/totLen;
            unif = (t - first) / (end - first);
            if (unif < 0 || unif > 1) {
                accumLen += sectLen[currSect];
                currSect++;
            } else {
                break;
            }
        } while (currSect<numSections+1);

        unif = Mathf.Clamp01((float)unif);

        Vector3 a = pts[currSect-1];
        Vector3 b = pts[currSect];
        Vector3 c = pts[currSect + 1];
        // When the loop runs out, currSect+2 is past the array and d stays zero.
        Vector3 d = Vector3.zero;

        if (pts.Length > currSect+2) {
            d = pts[currSect + 2];
        }


        return 0.5f * ((-a + 3f * b - 3f * c + d) * (float)(unif * unif * unif)
                    + (2f * a - 5f * b + 4f * c - d) * (float)(unif * unif)
                    + (-a + c) * (float)(unif)
                    + 2f * b);
    }

    public static Vector3 Velocity(Vector3[] pts, float t)
    {
        int numSections = pts.Length - 3;
        int tSec = Mathf.Min(Mathf.FloorToInt(t * numSections), numSections - 1);
        float tInSec = t * numSections - tSec;

        Vector3 a = pts[tSec];
        Vector3 b = pts[tSec + 1];
        Vector3 c = pts[tSec + 2];
        Vector3 d = pts[tSec + 3];

        // Derivative with respect to the local section parameter, not t, so it is not scaled by
        // the section count.
        return 1.5f * (-a + 3f * b - 3f * c + d) * (tInSec * tInSec)
                    + (2f * a - 5f * b + 4f * c - d) * tInSec
                    + 0.5f * c - 0.5f * a;
    }

    public static void GizmoDraw(Vector3[] pts, float t)
    {
        Gizmos.color = Color.white;
        // Twenty samples from t=0 to 1 in steps of 0.05 draw the curve in white.
        Vector3 prev = Interp(pts, 0);
        for (int i = 1; i <= 20; i++)
        {
            float param = i / 20.0f;
            Vector3 pt = Interp(pts, param);
            Gizmos.DrawLine(pt, prev);
            prev = pt;
        }
        Gizmos.color = Color.blue;
        Vector3 pos = Interp(pts, t);
        Gizmos.DrawLine(pos, pos + Velocity(pts, t));
    }
}
