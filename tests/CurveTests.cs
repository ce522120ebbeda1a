using UnityEngine;
using Xunit;

public class CurveTests
{
	static void Near(Vector3 expected, Vector3 actual)
	{
		Assert.True((expected - actual).magnitude < 1e-4f, $"expected {expected}, got {actual}");
	}

	static readonly Vector3[] Line = {
		new Vector3(-1, 0, 0), new Vector3(0, 0, 0), new Vector3(1, 0, 0), new Vector3(3, 0, 0), new Vector3(4, 0, 0)
	};

	[Fact]
	public void CatmullRomRunsFromSecondToSecondLastPoint()
	{
		Near(Line[1], CRSpline.Interp(Line, 0));
		Near(Line[3], CRSpline.Interp(Line, 1));
		// Two sections: t = 0.5 is the start of the second one.
		Near(Line[2], CRSpline.Interp(Line, 0.5f));
		// The tangent at a point is half the chord of its neighbours.
		Near(new Vector3(1, 0, 0), CRSpline.Velocity(Line, 0));
		Near(new Vector3(1.5f, 0, 0), CRSpline.Velocity(Line, 1));
	}

	[Fact]
	public void ConstantSpeedSplitsByLength()
	{
		// Chords are 1, 1, 2, 1 long (5 in all): the section from 0 to 1 takes t 0..0.2, the one from
		// 1 to 3 takes 0.2..0.6.
		Near(Line[1], CRSpline.InterpConstantSpeed(Line, 0));
		Near(Line[2], CRSpline.InterpConstantSpeed(Line, 0.2f));
		Near(Line[3], CRSpline.InterpConstantSpeed(Line, 0.6f));
	}

	[Fact]
	public void BeziersHitEndsAndTangents()
	{
		Vector3 st = new Vector3(0, 0, 0), en = new Vector3(4, 0, 0), c1 = new Vector3(0, 4, 0), c2 = new Vector3(4, 4, 0);
		Near(st, QuadBez.Interp(st, en, c1, 0));
		Near(en, QuadBez.Interp(st, en, c1, 1));
		Near(new Vector3(1, 2, 0), QuadBez.Interp(st, en, c1, 0.5f));
		Near(2 * (c1 - st), QuadBez.Velocity(st, en, c1, 0));
		Near(2 * (en - c1), QuadBez.Velocity(st, en, c1, 1));
		Near(st, CubicBez.Interp(st, en, c1, c2, 0));
		Near(en, CubicBez.Interp(st, en, c1, c2, 1));
		Near(new Vector3(2, 3, 0), CubicBez.Interp(st, en, c1, c2, 0.5f));
		Near(3 * (c1 - st), CubicBez.Velocity(st, en, c1, c2, 0));
		Near(3 * (en - c2), CubicBez.Velocity(st, en, c1, c2, 1));
	}
}
