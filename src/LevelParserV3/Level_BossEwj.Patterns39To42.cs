/*
 * Four coroutines schedule timed visual steps against the music clock. Each one builds a new
 * Blackboard and suspends until Game.Music.Time reaches its launchTime. It then walks a fixed list
 * of offsets, waiting for launchTime plus each offset and starting a child coroutine on Player at
 * that absolute time. Pattern_39 and Pattern_40 start BackgroundColor.Act steps, Pattern_41 starts
 * Pattern_40 sixty times and then one BackgroundColor.Act, and Pattern_42 starts a chain of
 * DanceMan.Act steps. The children run on Player on their own, and the parent never waits for any
 * of them to finish.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LevelParserV3
{
public partial class Level_BossEwj : LevelScript
{

	/// <summary>
	/// Starts six BackgroundColor.Act steps in the first two seconds after launchTime. Each step
	/// gets a constant color from its second delegate and null from its first. The color darkens
	/// from step to step.
	/// </summary>
	IEnumerator Pattern_39 (float launchTime, Blackboard outboard)
	{
		// One Blackboard is made per call and handed to all six acts below, so these steps share
		// it, while a second call of Pattern_39 gets a separate one.
		Blackboard blackboard = new Blackboard();
		// If the music clock is already past launchTime, as when a pattern starts late, there is
		// no yield and the act starts in this same frame. It still receives the scheduled
		// launchTime and not the current time.
		if (launchTime > Game.Music.Time)
		{
			// Wait is given the absolute target time on the music timeline, not a delay measured
			// from now.
			yield return Wait(launchTime);
		}
		// Both delegates take the six timing arguments but return constants whatever those
		// arguments are. The trailing float differs for each step: 0.04656792 here, then
		// 0.05536079, 0.03952026, 0.05536461, 0.04656029 and 0.05184186.
		Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			// Dividing by 1f leaves each channel unchanged, so this color is about (0.2, 0.149,
			// 0.0745) with the default alpha of Color's three-argument constructor.
			return new Color(0.2f/1f, 0.149019611f/1f, 0.07450981f/1f);
		}, 0.04656792f));
		// The offsets must stay in ascending order: 0, 0.1725178, 0.3626461, 0.5439663, 1.237564,
		// 1.954039. A step placed after a later one would find its time already passed, skip the
		// wait and start at once. The test uses a double literal and the wait and the act use the
		// matching float literal, so the two sides differ only in precision.
		if (launchTime + 0.1725178 > Game.Music.Time)
		{
			// The first gap is 0.1725178 s. The next two are 0.1901283 s and 0.1813202 s.
			yield return Wait(launchTime + 0.1725178f);
		}
		Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.1725178f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			// The red channel falls from 0.2 to about 0.1725 while blue holds at about 0.0745.
			return new Color(0.172549024f/1f, 0.12156863f/1f, 0.07450981f/1f);
		}, 0.05536079f));
		if (launchTime + 0.3626461 > Game.Music.Time)
		{
			yield return Wait(launchTime + 0.3626461f);
		}
		Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.3626461f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			// Red drops again, to about 0.1451, and green to about 0.1059. Blue stays fixed.
			return new Color(0.14509805f/1f, 0.105882354f/1f, 0.07450981f/1f);
		}, 0.03952026f));
		if (launchTime + 0.5439663 > Game.Music.Time)
		{
			yield return Wait(launchTime + 0.5439663f);
		}
		Player.StartCoroutine(BackgroundColor.Act(launchTime + 0.5439663f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			// Red drops to about 0.1098 and green to about 0.0902. Blue stays about 0.0745.
			return new Color(0.109803922f/1f, 0.09019608f/1f, 0.07450981f/1f);
		}, 0.05536461f));
		// The gap widens here to 1.237564 − 0.5439663 = 0.6935977 s, which is much longer than the
		// earlier gaps of under 0.2 s.
		if (launchTime + 1.237564 > Game.Music.Time)
		{
			yield return Wait(launchTime + 1.237564f);
		}
		Player.StartCoroutine(BackgroundColor.Act(launchTime + 1.237564f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			// Red and green come close to the unchanged blue, at about (0.098, 0.082, 0.075).
			return new Color(0.09803922f/1f, 0.08235294f/1f, 0.07450981f/1f);
		}, 0.04656029f));
		// This is the last step, 1.954039 − 1.237564 = 0.716475 s after the previous one.
		if (launchTime + 1.954039 > Game.Music.Time)
		{
			yield return Wait(launchTime + 1.954039f);
		}
		Player.StartCoroutine(BackgroundColor.Act(launchTime + 1.954039f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			// Only this final color changes the blue channel, to about 0.047. Red and green are
			// equal at about 0.0667.
			return new Color(0.06666667f/1f, 0.06666667f/1f, 0.047058824f/1f);
		}, 0.05184186f));
		// Ending the enumerator does not stop the acts already started, because they were started
		// on Player as separate coroutines.
		yield break;
	}

	/// <summary>
	/// Starts a single BackgroundColor.Act with a trailing value of 0.1791649. Here the first
	/// delegate returns the color and the second returns null, the reverse of the roles in
	/// Pattern_39 and Pattern_40's final step in Pattern_41.
	/// </summary>
	IEnumerator Pattern_40 (float launchTime, Blackboard outboard)
	{
		// The act gets this new Blackboard and not the one passed in. So every run of Pattern_40,
		// including each of the sixty started by Pattern_41, uses its own Blackboard.
		Blackboard blackboard = new Blackboard();
		// When Pattern_41 starts this, it has already waited for the same launchTime. So this test
		// is normally false and the act begins in the same frame.
		if (launchTime > Game.Music.Time)
		{
			yield return Wait(launchTime);
		}
		Player.StartCoroutine(BackgroundColor.Act(launchTime, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			// Each channel is divided by 1f, so the color is about (0.106, 0.137, 0.176). This is
			// the only color in these patterns where blue is the largest channel.
			return new Color(0.105882354f/1f, 0.13725491f/1f, 0.1764706f/1f);
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}, 0.1791649f));
		// The act keeps running on Player after this coroutine ends.
		yield break;
	}

	/// <summary>
	/// Repeats Pattern_40 sixty times at offsets from 0 to 20.82384 s, with gaps of about 0.34 to
	/// 0.37 s. It then starts one longer BackgroundColor.Act at 21.16609 s.
	/// </summary>
	IEnumerator Pattern_41 (float launchTime, Blackboard outboard)
	{
		// This Blackboard is passed to each Pattern_40 call as that call's second argument. The
		// final BackgroundColor.Act below also receives it.
		Blackboard blackboard = new Blackboard();
		if (launchTime > Game.Music.Time)
		{
			yield return Wait(launchTime);
		}
		// The first repeat starts at launchTime itself, right after the opening wait, so it never
		// has to wait again inside Pattern_40.
		Player.StartCoroutine(Pattern_40(launchTime, blackboard));
		// For example, the second repeat is 0.3422356 s after launchTime and the third is at
		// 0.6976318 s, a gap of 0.3553962 s. The gaps are listed one by one rather than computed
		// from a fixed period, so they vary slightly.
		if (launchTime + 0.3422356 > Game.Music.Time)
		{
			yield return Wait(launchTime + 0.3422356f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 0.3422356f, blackboard));
		if (launchTime + 0.6976318 > Game.Music.Time)
		{
			yield return Wait(launchTime + 0.6976318f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 0.6976318f, blackboard));
		if (launchTime + 1.053035 > Game.Music.Time)
		{
			yield return Wait(launchTime + 1.053035f);
		}
		// The offsets must keep rising, since a smaller one would find its time already passed and
		// start at once with no wait.
		Player.StartCoroutine(Pattern_40(launchTime + 1.053035f, blackboard));
		if (launchTime + 1.408436 > Game.Music.Time)
		{
			yield return Wait(launchTime + 1.408436f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 1.408436f, blackboard));
		if (launchTime + 1.760544 > Game.Music.Time)
		{
			yield return Wait(launchTime + 1.760544f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 1.760544f, blackboard));
		if (launchTime + 2.102783 > Game.Music.Time)
		{
			yield return Wait(launchTime + 2.102783f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 2.102783f, blackboard));
		if (launchTime + 2.468055 > Game.Music.Time)
		{
			yield return Wait(launchTime + 2.468055f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 2.468055f, blackboard));
		if (launchTime + 2.813583 > Game.Music.Time)
		{
			yield return Wait(launchTime + 2.813583f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 2.813583f, blackboard));
		if (launchTime + 3.178856 > Game.Music.Time)
		{
			yield return Wait(launchTime + 3.178856f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 3.178856f, blackboard));
		if (launchTime + 3.524383 > Game.Music.Time)
		{
			yield return Wait(launchTime + 3.524383f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 3.524383f, blackboard));
		if (launchTime + 3.876495 > Game.Music.Time)
		{
			yield return Wait(launchTime + 3.876495f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 3.876495f, blackboard));
		if (launchTime + 4.222023 > Game.Music.Time)
		{
			yield return Wait(launchTime + 4.222023f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 4.222023f, blackboard));
		if (launchTime + 4.590587 > Game.Music.Time)
		{
			yield return Wait(launchTime + 4.590587f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 4.590587f, blackboard));
		// At 4.936115 s the gap from the previous repeat is 4.936115 − 4.590587 = 0.345528 s,
		// which lies within the usual range of spacing.
		if (launchTime + 4.936115 > Game.Music.Time)
		{
			yield return Wait(launchTime + 4.936115f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 4.936115f, blackboard));
		if (launchTime + 5.288227 > Game.Music.Time)
		{
			yield return Wait(launchTime + 5.288227f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 5.288227f, blackboard));
		if (launchTime + 5.6502 > Game.Music.Time)
		{
			yield return Wait(launchTime + 5.6502f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 5.6502f, blackboard));
		if (launchTime + 5.995731 > Game.Music.Time)
		{
			yield return Wait(launchTime + 5.995731f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 5.995731f, blackboard));
		if (launchTime + 6.347839 > Game.Music.Time)
		{
			yield return Wait(launchTime + 6.347839f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 6.347839f, blackboard));
		if (launchTime + 6.696659 > Game.Music.Time)
		{
			yield return Wait(launchTime + 6.696659f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 6.696659f, blackboard));
		if (launchTime + 7.04219 > Game.Music.Time)
		{
			yield return Wait(launchTime + 7.04219f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 7.04219f, blackboard));
		if (launchTime + 7.407463 > Game.Music.Time)
		{
			yield return Wait(launchTime + 7.407463f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 7.407463f, blackboard));
		if (launchTime + 7.759571 > Game.Music.Time)
		{
			yield return Wait(launchTime + 7.759571f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 7.759571f, blackboard));
		if (launchTime + 8.114975 > Game.Music.Time)
		{
			yield return Wait(launchTime + 8.114975f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 8.114975f, blackboard));
		if (launchTime + 8.470371 > Game.Music.Time)
		{
			yield return Wait(launchTime + 8.470371f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 8.470371f, blackboard));
		if (launchTime + 8.819191 > Game.Music.Time)
		{
			yield return Wait(launchTime + 8.819191f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 8.819191f, blackboard));
		if (launchTime + 9.174591 > Game.Music.Time)
		{
			yield return Wait(launchTime + 9.174591f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 9.174591f, blackboard));
		if (launchTime + 9.520119 > Game.Music.Time)
		{
			yield return Wait(launchTime + 9.520119f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 9.520119f, blackboard));
		if (launchTime + 9.868938 > Game.Music.Time)
		{
			yield return Wait(launchTime + 9.868938f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 9.868938f, blackboard));
		// Offsets above 10 s are written with seven significant digits, so they carry less
		// precision after the decimal point than the earlier ones.
		if (launchTime + 10.22434 > Game.Music.Time)
		{
			yield return Wait(launchTime + 10.22434f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 10.22434f, blackboard));
		if (launchTime + 10.58303 > Game.Music.Time)
		{
			yield return Wait(launchTime + 10.58303f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 10.58303f, blackboard));
		if (launchTime + 10.93185 > Game.Music.Time)
		{
			yield return Wait(launchTime + 10.93185f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 10.93185f, blackboard));
		if (launchTime + 11.28395 > Game.Music.Time)
		{
			yield return Wait(launchTime + 11.28395f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 11.28395f, blackboard));
		if (launchTime + 11.63935 > Game.Music.Time)
		{
			yield return Wait(launchTime + 11.63935f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 11.63935f, blackboard));
		if (launchTime + 11.98489 > Game.Music.Time)
		{
			yield return Wait(launchTime + 11.98489f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 11.98489f, blackboard));
		if (launchTime + 12.34358 > Game.Music.Time)
		{
			yield return Wait(launchTime + 12.34358f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 12.34358f, blackboard));
		if (launchTime + 12.68911 > Game.Music.Time)
		{
			yield return Wait(launchTime + 12.68911f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 12.68911f, blackboard));
		if (launchTime + 13.03793 > Game.Music.Time)
		{
			yield return Wait(launchTime + 13.03793f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 13.03793f, blackboard));
		if (launchTime + 13.4032 > Game.Music.Time)
		{
			yield return Wait(launchTime + 13.4032f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 13.4032f, blackboard));
		if (launchTime + 13.76518 > Game.Music.Time)
		{
			yield return Wait(launchTime + 13.76518f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 13.76518f, blackboard));
		// The gap here is 14.10084 − 13.76518 = 0.33566 s, one of the shortest in the list. The
		// gap before it, 13.76518 − 13.4032 = 0.36198 s, is one of the longest.
		if (launchTime + 14.10084 > Game.Music.Time)
		{
			yield return Wait(launchTime + 14.10084f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 14.10084f, blackboard));
		if (launchTime + 14.45953 > Game.Music.Time)
		{
			yield return Wait(launchTime + 14.45953f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 14.45953f, blackboard));
		if (launchTime + 14.81493 > Game.Music.Time)
		{
			yield return Wait(launchTime + 14.81493f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 14.81493f, blackboard));
		if (launchTime + 15.17691 > Game.Music.Time)
		{
			yield return Wait(launchTime + 15.17691f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 15.17691f, blackboard));
		if (launchTime + 15.51586 > Game.Music.Time)
		{
			yield return Wait(launchTime + 15.51586f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 15.51586f, blackboard));
		if (launchTime + 15.88442 > Game.Music.Time)
		{
			yield return Wait(launchTime + 15.88442f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 15.88442f, blackboard));
		if (launchTime + 16.23653 > Game.Music.Time)
		{
			yield return Wait(launchTime + 16.23653f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 16.23653f, blackboard));
		if (launchTime + 16.58865 > Game.Music.Time)
		{
			yield return Wait(launchTime + 16.58865f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 16.58865f, blackboard));
		if (launchTime + 16.93089 > Game.Music.Time)
		{
			yield return Wait(launchTime + 16.93089f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 16.93089f, blackboard));
		if (launchTime + 17.28958 > Game.Music.Time)
		{
			yield return Wait(launchTime + 17.28958f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 17.28958f, blackboard));
		if (launchTime + 17.6351 > Game.Music.Time)
		{
			yield return Wait(launchTime + 17.6351f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 17.6351f, blackboard));
		if (launchTime + 17.9905 > Game.Music.Time)
		{
			yield return Wait(launchTime + 17.9905f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 17.9905f, blackboard));
		if (launchTime + 18.3492 > Game.Music.Time)
		{
			yield return Wait(launchTime + 18.3492f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 18.3492f, blackboard));
		if (launchTime + 18.69801 > Game.Music.Time)
		{
			yield return Wait(launchTime + 18.69801f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 18.69801f, blackboard));
		if (launchTime + 19.05013 > Game.Music.Time)
		{
			yield return Wait(launchTime + 19.05013f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 19.05013f, blackboard));
		if (launchTime + 19.40224 > Game.Music.Time)
		{
			yield return Wait(launchTime + 19.40224f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 19.40224f, blackboard));
		if (launchTime + 19.76093 > Game.Music.Time)
		{
			yield return Wait(launchTime + 19.76093f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 19.76093f, blackboard));
		if (launchTime + 20.10646 > Game.Music.Time)
		{
			yield return Wait(launchTime + 20.10646f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 20.10646f, blackboard));
		if (launchTime + 20.47173 > Game.Music.Time)
		{
			yield return Wait(launchTime + 20.47173f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 20.47173f, blackboard));
		// This is the sixtieth and last Pattern_40 repeat, at 20.82384 s.
		if (launchTime + 20.82384 > Game.Music.Time)
		{
			yield return Wait(launchTime + 20.82384f);
		}
		Player.StartCoroutine(Pattern_40(launchTime + 20.82384f, blackboard));
		// This step is 21.16609 − 20.82384 = 0.34225 s after the last repeat, which keeps the same
		// spacing as the repeats.
		if (launchTime + 21.16609 > Game.Music.Time)
		{
			yield return Wait(launchTime + 21.16609f);
		}
		// It uses the same null-first, color-second layout as Pattern_39. Its trailing value of
		// 1.413223 is many times larger than the values used elsewhere, from 0.04 to 0.18.
		Player.StartCoroutine(BackgroundColor.Act(launchTime + 21.16609f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			// Each channel is divided by 1f, so the color is about (0.165, 0.078, 0.071), with red
			// the strongest channel.
			return new Color(0.164705887f/1f, 0.078431375f/1f, 0.07058824f/1f);
		}, 1.413223f));
		yield break;
	}

	/// <summary>
	/// Starts twenty-four DanceMan.Act steps from launchTime to 100.2441 s. Each step gets a
	/// constant DanceManMovement, or null, from its first delegate. Its second delegate returns a
	/// constant number or null.
	/// </summary>
	IEnumerator Pattern_42 (float launchTime, Blackboard outboard)
	{
		// All twenty-four acts share this Blackboard.
		Blackboard blackboard = new Blackboard();
		if (launchTime > Game.Music.Time)
		{
			yield return Wait(launchTime);
		}
		// The numbers used by the second delegate are 85, 170, 340 and 680, each double the one
		// before, together with null and, in the last step, 0f.
		Player.StartCoroutine(DanceMan.Act(launchTime, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.Head;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return 170f;
		}));
		// The first three gaps are about 11.31 s each: 11.30813, 22.62496 − 11.30813 = 11.31683,
		// and 33.93622 − 22.62496 = 11.31126.
		if (launchTime + 11.30813 > Game.Music.Time)
		{
			yield return Wait(launchTime + 11.30813f);
		}
		Player.StartCoroutine(DanceMan.Act(launchTime + 11.30813f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.Wave;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return 85f;
		}));
		if (launchTime + 22.62496 > Game.Music.Time)
		{
			yield return Wait(launchTime + 22.62496f);
		}
		Player.StartCoroutine(DanceMan.Act(launchTime + 22.62496f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			// This step and the next two return null from the second delegate, unlike the steps
			// before them, which return a number.
			return DanceManMovement.CrissCross;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}));
		if (launchTime + 33.93622 > Game.Music.Time)
		{
			yield return Wait(launchTime + 33.93622f);
		}
		Player.StartCoroutine(DanceMan.Act(launchTime + 33.93622f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.Corners;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return 170f;
		}));
		// From here the gaps roughly halve, to about 5.63 s: 39.55976 − 33.93622 = 5.62354.
		if (launchTime + 39.55976 > Game.Music.Time)
		{
			yield return Wait(launchTime + 39.55976f);
		}
		Player.StartCoroutine(DanceMan.Act(launchTime + 39.55976f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.Shoulders;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}));
		if (launchTime + 45.19418 > Game.Music.Time)
		{
			yield return Wait(launchTime + 45.19418f);
		}
		Player.StartCoroutine(DanceMan.Act(launchTime + 45.19418f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.Corners;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}));
		if (launchTime + 50.82858 > Game.Music.Time)
		{
			yield return Wait(launchTime + 50.82858f);
		}
		Player.StartCoroutine(DanceMan.Act(launchTime + 50.82858f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.CrissCross;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}));
		// This gap is shorter, 55.09573 − 50.82858 = 4.26715 s. It leads into a Guitar step that
		// lasts only 56.47402 − 55.09573 = 1.37829 s.
		if (launchTime + 55.09573 > Game.Music.Time)
		{
			yield return Wait(launchTime + 55.09573f);
		}
		Player.StartCoroutine(DanceMan.Act(launchTime + 55.09573f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.Guitar;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			// This is the only use of 340f before the rising Guitar run near the end.
			return 340f;
		}));
		if (launchTime + 56.47402 > Game.Music.Time)
		{
			yield return Wait(launchTime + 56.47402f);
		}
		Player.StartCoroutine(DanceMan.Act(launchTime + 56.47402f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.Punk;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return 85f;
		}));
		if (launchTime + 62.12285 > Game.Music.Time)
		{
			yield return Wait(launchTime + 62.12285f);
		}
		Player.StartCoroutine(DanceMan.Act(launchTime + 62.12285f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.Gangnam;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return 170f;
		}));
		if (launchTime + 67.81766 > Game.Music.Time)
		{
			yield return Wait(launchTime + 67.81766f);
		}
		Player.StartCoroutine(DanceMan.Act(launchTime + 67.81766f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.HandLeftRight;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return 85f;
		}));
		if (launchTime + 73.42204 > Game.Music.Time)
		{
			yield return Wait(launchTime + 73.42204f);
		}
		Player.StartCoroutine(DanceMan.Act(launchTime + 73.42204f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.Gangnam;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return 170f;
		}));
		// Gaps shrink from here: 2.78923 s to the next step and 1.29133 s to the one after it.
		if (launchTime + 79.07813 > Game.Music.Time)
		{
			yield return Wait(launchTime + 79.07813f);
		}
		Player.StartCoroutine(DanceMan.Act(launchTime + 79.07813f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.CrissCross;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return 85f;
		}));
		if (launchTime + 81.86736 > Game.Music.Time)
		{
			yield return Wait(launchTime + 81.86736f);
		}
		Player.StartCoroutine(DanceMan.Act(launchTime + 81.86736f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.Guitar;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}));
		if (launchTime + 83.15869 > Game.Music.Time)
		{
			yield return Wait(launchTime + 83.15869f);
		}
		// This step returns null from both delegates. It comes between a Guitar step and a Gangnam
		// step.
		Player.StartCoroutine(DanceMan.Act(launchTime + 83.15869f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}));
		if (launchTime + 84.73415 > Game.Music.Time)
		{
			yield return Wait(launchTime + 84.73415f);
		}
		Player.StartCoroutine(DanceMan.Act(launchTime + 84.73415f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.Gangnam;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}));
		if (launchTime + 87.57507 > Game.Music.Time)
		{
			yield return Wait(launchTime + 87.57507f);
		}
		Player.StartCoroutine(DanceMan.Act(launchTime + 87.57507f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.Wave;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}));
		// From here Guitar is started four times in a row. Its number goes null, 170, 340, 680 at
		// roughly 1.4 s gaps: 91.83649 − 90.3902 = 1.44629, then 1.39464, then 1.40754.
		if (launchTime + 90.3902 > Game.Music.Time)
		{
			yield return Wait(launchTime + 90.3902f);
		}
		Player.StartCoroutine(DanceMan.Act(launchTime + 90.3902f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.Guitar;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}));
		if (launchTime + 91.83649 > Game.Music.Time)
		{
			yield return Wait(launchTime + 91.83649f);
		}
		Player.StartCoroutine(DanceMan.Act(launchTime + 91.83649f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.Guitar;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return 170f;
		}));
		if (launchTime + 93.23113 > Game.Music.Time)
		{
			yield return Wait(launchTime + 93.23113f);
		}
		Player.StartCoroutine(DanceMan.Act(launchTime + 93.23113f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.Guitar;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return 340f;
		}));
		if (launchTime + 94.63867 > Game.Music.Time)
		{
			yield return Wait(launchTime + 94.63867f);
		}
		Player.StartCoroutine(DanceMan.Act(launchTime + 94.63867f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.Guitar;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			// 680f is the largest number passed in these patterns, four times the 170f used two
			// steps earlier.
			return 680f;
		}));
		if (launchTime + 96.04623 > Game.Music.Time)
		{
			yield return Wait(launchTime + 96.04623f);
		}
		// This step drops back to 170f after the 680f Guitar step. It lasts 98.73223 − 96.04623 =
		// 2.686 s before the next one.
		Player.StartCoroutine(DanceMan.Act(launchTime + 96.04623f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.Punk;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return 170f;
		}));
		if (launchTime + 98.73223 > Game.Music.Time)
		{
			yield return Wait(launchTime + 98.73223f);
		}
		// The last Guitar step returns null for its number and lasts 100.2441 − 98.73223 = 1.51187
		// s.
		Player.StartCoroutine(DanceMan.Act(launchTime + 98.73223f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return DanceManMovement.Guitar;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}));
		if (launchTime + 100.2441 > Game.Music.Time)
		{
			yield return Wait(launchTime + 100.2441f);
		}
		// The final step returns null for the movement and 0f for the number. Together with 85,
		// 170, 340 and 680, that makes 0f the fifth distinct number passed by these steps.
		Player.StartCoroutine(DanceMan.Act(launchTime + 100.2441f, blackboard, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return null;
		}, delegate(float currentTime, float ratio, float totalTime, float loopAmount, float castleCurrentTime, float castleRatio) {
			return 0f;
		}));
		// The DanceMan acts already started keep running on Player after this coroutine ends.
		yield break;
	}


}

}
