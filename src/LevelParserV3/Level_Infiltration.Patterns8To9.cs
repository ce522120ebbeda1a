/*
 * Schedules a music-synced bullet sequence. Pattern_8 steps through a fixed list of offsets from
 * its launch time and starts a Pattern_9 coroutine at each one. Each Pattern_9 spawns large red
 * bullets, shifts the background colour, fires small red bullets from those large ones, then fades
 * the large ones out. Every step uses the same guard: it calls Wait only while its target time is
 * still ahead of Game.Music.Time, so a sequence that starts late runs its overdue steps at once
 * instead of stalling. Inside Pattern_9, the string key node_0.output_bullet(s) links the bullets
 * made by the first step to the later emit and destroy steps, so those steps must keep their
 * order.
 */
namespace LevelParserV3 {
public partial class Level_Infiltration:LevelScript{
/// <summary>
/// Starts 46 Pattern_9 bursts at uneven offsets from launchTime, running from 0 to about 25.59
/// seconds. Each offset is written twice, once in the guard and once as the argument, so a changed
/// timing must be edited in both places.
/// </summary>
System.Collections.IEnumerator Pattern_8(float launchTime,Blackboard outboard){
Blackboard blackboard=new Blackboard();
// For launchTime 10 with the music already at 12, the bursts at 10, 10.807 and 11.187 start one
// after another without yielding. The first real wait is then for 12.193498.
if(launchTime>Game.Music.Time){
yield return Wait(launchTime);
}
// Pattern_9 receives an absolute launch time rather than the current music time. Its internal
// offsets therefore stay tied to the music even when this coroutine resumes a little late.
Player.StartCoroutine(Pattern_9(launchTime,blackboard));
if(launchTime+0.8074951>Game.Music.Time){
yield return Wait(launchTime+0.8074951f);
}
Player.StartCoroutine(Pattern_9(launchTime+0.8074951f,blackboard));
if(launchTime+1.187286>Game.Music.Time){
yield return Wait(launchTime+1.187286f);
}
Player.StartCoroutine(Pattern_9(launchTime+1.187286f,blackboard));
if(launchTime+2.193498>Game.Music.Time){
yield return Wait(launchTime+2.193498f);
}
Player.StartCoroutine(Pattern_9(launchTime+2.193498f,blackboard));
if(launchTime+2.395722>Game.Music.Time){
yield return Wait(launchTime+2.395722f);
}
Player.StartCoroutine(Pattern_9(launchTime+2.395722f,blackboard));
if(launchTime+3.189836>Game.Music.Time){
yield return Wait(launchTime+3.189836f);
}
Player.StartCoroutine(Pattern_9(launchTime+3.189836f,blackboard));
if(launchTime+3.988877>Game.Music.Time){
yield return Wait(launchTime+3.988877f);
}
Player.StartCoroutine(Pattern_9(launchTime+3.988877f,blackboard));
if(launchTime+4.4032>Game.Music.Time){
yield return Wait(launchTime+4.4032f);
}
Player.StartCoroutine(Pattern_9(launchTime+4.4032f,blackboard));
if(launchTime+5.394608>Game.Music.Time){
yield return Wait(launchTime+5.394608f);
}
Player.StartCoroutine(Pattern_9(launchTime+5.394608f,blackboard));
if(launchTime+5.586976>Game.Music.Time){
yield return Wait(launchTime+5.586976f);
}
Player.StartCoroutine(Pattern_9(launchTime+5.586976f,blackboard));
if(launchTime+5.991425>Game.Music.Time){
yield return Wait(launchTime+5.991425f);
}
Player.StartCoroutine(Pattern_9(launchTime+5.991425f,blackboard));
if(launchTime+6.400819>Game.Music.Time){
yield return Wait(launchTime+6.400819f);
}
Player.StartCoroutine(Pattern_9(launchTime+6.400819f,blackboard));
if(launchTime+7.20479>Game.Music.Time){
yield return Wait(launchTime+7.20479f);
}
Player.StartCoroutine(Pattern_9(launchTime+7.20479f,blackboard));
if(launchTime+7.589524>Game.Music.Time){
yield return Wait(launchTime+7.589524f);
}
Player.StartCoroutine(Pattern_9(launchTime+7.589524f,blackboard));
if(launchTime+8.595719>Game.Music.Time){
yield return Wait(launchTime+8.595719f);
}
Player.StartCoroutine(Pattern_9(launchTime+8.595719f,blackboard));
if(launchTime+8.797944>Game.Music.Time){
yield return Wait(launchTime+8.797944f);
}
Player.StartCoroutine(Pattern_9(launchTime+8.797944f,blackboard));
if(launchTime+9.597001>Game.Music.Time){
yield return Wait(launchTime+9.597001f);
}
Player.StartCoroutine(Pattern_9(launchTime+9.597001f,blackboard));
if(launchTime+10.39111>Game.Music.Time){
yield return Wait(launchTime+10.39111f);
}
Player.StartCoroutine(Pattern_9(launchTime+10.39111f,blackboard));
if(launchTime+10.79555>Game.Music.Time){
yield return Wait(launchTime+10.79555f);
}
Player.StartCoroutine(Pattern_9(launchTime+10.79555f,blackboard));
if(launchTime+11.79684>Game.Music.Time){
yield return Wait(launchTime+11.79684f);
}
Player.StartCoroutine(Pattern_9(launchTime+11.79684f,blackboard));
if(launchTime+11.99905>Game.Music.Time){
yield return Wait(launchTime+11.99905f);
}
Player.StartCoroutine(Pattern_9(launchTime+11.99905f,blackboard));
if(launchTime+12.38872>Game.Music.Time){
yield return Wait(launchTime+12.38872f);
}
Player.StartCoroutine(Pattern_9(launchTime+12.38872f,blackboard));
if(launchTime+12.60081>Game.Music.Time){
yield return Wait(launchTime+12.60081f);
}
Player.StartCoroutine(Pattern_9(launchTime+12.60081f,blackboard));
if(launchTime+12.79811>Game.Music.Time){
yield return Wait(launchTime+12.79811f);
}
Player.StartCoroutine(Pattern_9(launchTime+12.79811f,blackboard));
if(launchTime+13.59717>Game.Music.Time){
yield return Wait(launchTime+13.59717f);
}
Player.StartCoroutine(Pattern_9(launchTime+13.59717f,blackboard));
if(launchTime+14.00162>Game.Music.Time){
yield return Wait(launchTime+14.00162f);
}
Player.StartCoroutine(Pattern_9(launchTime+14.00162f,blackboard));
if(launchTime+14.99796>Game.Music.Time){
yield return Wait(launchTime+14.99796f);
}
Player.StartCoroutine(Pattern_9(launchTime+14.99796f,blackboard));
if(launchTime+15.19524>Game.Music.Time){
yield return Wait(launchTime+15.19524f);
}
Player.StartCoroutine(Pattern_9(launchTime+15.19524f,blackboard));
if(launchTime+15.99924>Game.Music.Time){
yield return Wait(launchTime+15.99924f);
}
Player.StartCoroutine(Pattern_9(launchTime+15.99924f,blackboard));
if(launchTime+16.78841>Game.Music.Time){
yield return Wait(launchTime+16.78841f);
}
Player.StartCoroutine(Pattern_9(launchTime+16.78841f,blackboard));
if(launchTime+17.18793>Game.Music.Time){
yield return Wait(launchTime+17.18793f);
}
Player.StartCoroutine(Pattern_9(launchTime+17.18793f,blackboard));
if(launchTime+18.20401>Game.Music.Time){
yield return Wait(launchTime+18.20401f);
}
Player.StartCoroutine(Pattern_9(launchTime+18.20401f,blackboard));
if(launchTime+18.3865>Game.Music.Time){
yield return Wait(launchTime+18.3865f);
}
Player.StartCoroutine(Pattern_9(launchTime+18.3865f,blackboard));
if(launchTime+18.79005>Game.Music.Time){
yield return Wait(launchTime+18.79005f);
}
Player.StartCoroutine(Pattern_9(launchTime+18.79005f,blackboard));
if(launchTime+19.19362>Game.Music.Time){
yield return Wait(launchTime+19.19362f);
}
Player.StartCoroutine(Pattern_9(launchTime+19.19362f,blackboard));
if(launchTime+19.99625>Game.Music.Time){
yield return Wait(launchTime+19.99625f);
}
Player.StartCoroutine(Pattern_9(launchTime+19.99625f,blackboard));
if(launchTime+20.4043>Game.Music.Time){
yield return Wait(launchTime+20.4043f);
}
Player.StartCoroutine(Pattern_9(launchTime+20.4043f,blackboard));
if(launchTime+21.3818>Game.Music.Time){
yield return Wait(launchTime+21.3818f);
}
Player.StartCoroutine(Pattern_9(launchTime+21.3818f,blackboard));
if(launchTime+21.59254>Game.Music.Time){
yield return Wait(launchTime+21.59254f);
}
Player.StartCoroutine(Pattern_9(launchTime+21.59254f,blackboard));
if(launchTime+22.39966>Game.Music.Time){
yield return Wait(launchTime+22.39966f);
}
Player.StartCoroutine(Pattern_9(launchTime+22.39966f,blackboard));
if(launchTime+23.19333>Game.Music.Time){
yield return Wait(launchTime+23.19333f);
}
Player.StartCoroutine(Pattern_9(launchTime+23.19333f,blackboard));
if(launchTime+23.59688>Game.Music.Time){
yield return Wait(launchTime+23.59688f);
}
Player.StartCoroutine(Pattern_9(launchTime+23.59688f,blackboard));
if(launchTime+24.19325>Game.Music.Time){
yield return Wait(launchTime+24.19325f);
}
Player.StartCoroutine(Pattern_9(launchTime+24.19325f,blackboard));
if(launchTime+24.7986>Game.Music.Time){
yield return Wait(launchTime+24.7986f);
}
Player.StartCoroutine(Pattern_9(launchTime+24.7986f,blackboard));
if(launchTime+25.19766>Game.Music.Time){
yield return Wait(launchTime+25.19766f);
}
Player.StartCoroutine(Pattern_9(launchTime+25.19766f,blackboard));
if(launchTime+25.59227>Game.Music.Time){
yield return Wait(launchTime+25.59227f);
}
Player.StartCoroutine(Pattern_9(launchTime+25.59227f,blackboard));
// Ends right after the last launch; the Pattern_9 coroutines handed to Player.StartCoroutine are
// not awaited here.
yield break;
}
/// <summary>
/// One burst that lasts about 0.19 seconds after launchTime: four actions start at small fixed
/// offsets. All of them use the new local blackboard, so each burst keeps its node_0 entry in its
/// own Blackboard instance rather than one shared across overlapping bursts.
/// </summary>
System.Collections.IEnumerator Pattern_9(float launchTime,Blackboard outboard){
Blackboard blackboard=new Blackboard();
if(launchTime>Game.Music.Time){
yield return Wait(launchTime);
}
// Creates toint(d,2)+1 large red bullets at the origin and records them under
// node_0.output_bullet(s). The vector from rndf(-300,300)*ar and rndf(100,220) is built inside a
// lambda rather than fixed here, so CreateBulletCartesian can draw fresh values each time it calls
// it.
Player.StartCoroutine(CreateBulletCartesian.Act(launchTime,blackboard,(c,i,t,l,castc,casti)=>new UnityEngine.Vector2(0,0),(c,i,t,l,castc,casti)=>toint(d,2)+1,(c,i,t,l,castc,casti)=>new UnityEngine.Vector2(rndf(-300,300)*ar,rndf(100,220)),(c,i,t,l,castc,casti)=>ParticleBulletType.Large,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>new UnityEngine.Color(1,0,0),(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>null,"node_0.output_bullet(s)"));
if(launchTime+0.008132935>Game.Music.Time){
yield return Wait(launchTime+0.008132935f);
}
// Runs 0.008132935 s after the spawn and passes two dark colours; the first has the stronger red
// channel, about 60/255 against 26/255.
Player.StartCoroutine(BackgroundColor.Act(launchTime+0.008132935f,blackboard,(c,i,t,l,castc,casti)=>new UnityEngine.Color(0.23529412f,0.09803922f,0.07058824f),(c,i,t,l,castc,casti)=>new UnityEngine.Color(0.101960786f,0.078431375f,0.07058824f),0.1674271f));
if(launchTime+0.01831818>Game.Music.Time){
yield return Wait(launchTime+0.01831818f);
}
// Fires small sharp red bullets from the bullets stored under node_0, in
// BulletSpace.CasterToPlayer. The angle comes from rndf(0,360) and the other value from
// 100+rndf(0,100), which lies between 100 and 200 if rndf stays within its bounds. This step must
// come after the spawn at offset 0 so the node_0 entry already exists.
Player.StartCoroutine(CreateBulletPolar.Act(launchTime+0.01831818f,blackboard,(c,i,t,l,castc,casti)=>"node_0.output_bullet(s)",(c,i,t,l,castc,casti)=>d,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>ParticleBulletType.SmallSharp,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>BulletSpace.CasterToPlayer,(c,i,t,l,castc,casti)=>rndf(0,360),(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>100+rndf(0,100),(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>new UnityEngine.Color(1,0,0),(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>null,(c,i,t,l,castc,casti)=>null,"node_3.output_bullet(s)"));
if(launchTime+0.1900558>Game.Music.Time){
yield return Wait(launchTime+0.1900558f);
}
// Fades out the node_0 bullets at 0.1900558 s. It is placed after the polar step at 0.01831818,
// which reads the same key, and it names only node_0, not the node_3 bullets emitted from them.
Player.StartCoroutine(DestroyBullet.Act(launchTime+0.1900558f,blackboard,(c,i,t,l,castc,casti)=>"node_0.output_bullet(s)",(c,i,t,l,castc,casti)=>DestroyType.Fade));
yield break;
}
}
}
