// The start: does the host's part. It builds objects as a scene file would, builds their wrappers
// as the platform would, runs frames, plays the user's part and prints what the project's code did.
using System;
using System.Linq;
using Evvavo;
using Evvavo.Types.ExplosionTrial_f8cd8f3562184575b39ccd80daad12bc;
using Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7;
using Evvavo.Types.FireTrial_85cde56a15d8462fa0f9f7a7817006c5;
using Evvavo.Types.Fire_495fc9f5a2c341d4b55648c57c1ea8c9;
using Evvavo.Types.Sparks_d244709673014cc599addf1eeb600025;
using Evvavo.Types.TigrKorpus_397a04deba5741d699abbdfc0a86efda;
using Evvavo.Types.TigrTrakAnim_a733e9135a20463d9ca94d7b5276548a;
using Evvavo.Types.TigrTrak_58291a05df3441718b8a22cff97ed302;
using UnityEngine;
using static Scenes;

Console.WriteLine("== Tigr wrappers");
var korpus = new TigrKorpusWrapper(Build("TigrKorpus", body => body.AddComponent<TigrKorpus>()));
var trak = new TigrTrakWrapper(Build("TigrTrak", body => body.AddComponent<TigrTrak>()));
var anim = new TigrTrakAnimWrapper(Build("TigrTrakAnim", body => body.AddComponent<TigrTrakAnim>()));
Console.WriteLine($"TigrKorpusWrapper found {korpus.TigrKorpus_0.GetType().Name} on {korpus.TigrKorpus_0.gameObject}");
Console.WriteLine($"TigrTrakWrapper found {trak.TigrTrak_0.GetType().Name} on {trak.TigrTrak_0.gameObject}");
Console.WriteLine($"TigrTrakAnimWrapper found {anim.TigrTrakAnim_0.GetType().Name} on {anim.TigrTrakAnim_0.gameObject}");

Console.WriteLine("== Fire trial, spawned by a host with one client copy");
var network = StartHost();
var serverFire = FireTrialObject("Fire trial (server)");
var clientFire = FireTrialObject("Fire trial (client)");
network.Spawn(serverFire.GetComponentInChildren<Fire>().gameObject, clientFire.GetComponentInChildren<Fire>().gameObject);
var fireTrial = new FireTrialWrapper(serverFire);
fireTrial.SetColorTint(1f, 0.5f, 0.1f, 1f);
fireTrial.SetSpeedFactor(2f);
fireTrial.SetLiveTimeFactor(0.5f);
fireTrial.Play();
Engine.RunFrames(1);
PrintFire("after set color tint, set speed, set live time and play", serverFire, clientFire);
fireTrial.Stop();
Engine.RunFrames(1);
PrintFire("after stop", serverFire, clientFire);

static void PrintFire(string step, params GameObject[] copies)
{
    Console.WriteLine(step);
    foreach (var fire in Array.ConvertAll(copies, c => c.GetComponentInChildren<Fire>()))
        Console.WriteLine($"  {fire.gameObject}: playing {fire.GetComponent<ParticleSystem>().isPlaying}, tint {fire.ColorTint}, " +
                          $"speed {fire.SpeedOfParticles}, live time {fire.LiveTime}");
}

Console.WriteLine("== Explosion trial, spawned by the host with one client copy");
var serverExplosion = ExplosionTrialObject("Explosion trial (server)");
var clientExplosion = ExplosionTrialObject("Explosion trial (client)");
clientExplosion.transform.position = new Vector3(0, 0, 100); // one process holds both copies: the client's stays out of the server's reach
network.Spawn(serverExplosion.GetComponentInChildren<Explosion>().gameObject, clientExplosion.GetComponentInChildren<Explosion>().gameObject);
var near = Body("near body", new Vector3(2, 0, 0));
var far = Body("far body", new Vector3(20, 0, 0));
var explosionTrial = new ExplosionTrialWrapper(serverExplosion);
explosionTrial.Activated += () => Console.WriteLine("  the wrapper raised explosion activated");
explosionTrial.ExplosionForce = 10;
explosionTrial.ExplosionRadius = 5;
explosionTrial.SetExplosionType(DynamicValueDictionary.Get("Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.ExplosionType.Big"));
explosionTrial.SetFirePresence(DynamicValueDictionary.Get("Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.ExplosionFirePresence.WithoutFire"));
Engine.RunFrames(1);
PrintExplosion("after force 10, radius 5, type Big, without fire and a frame, not in the desktop editor", serverExplosion, clientExplosion);
ProjectData.SwitchMode(GameMode.Development);
explosionTrial.Play();
Console.WriteLine($"  {near.gameObject}: velocity {near.velocity}; {far.gameObject}: velocity {far.velocity}");
PrintExplosion("after switching to Development and play", serverExplosion, clientExplosion);
network.Shutdown();
foreach (var effect in ExplosionEffects)
    Effect(clientExplosion.GetComponentInChildren<Explosion>(), effect).Stop();
explosionTrial.Play();
PrintExplosion("after the network shut down, the client's effects stopped, and play once more", serverExplosion, clientExplosion);

static void PrintExplosion(string step, params GameObject[] copies)
{
    Console.WriteLine(step);
    foreach (var copy in copies)
    {
        var explosion = copy.GetComponentInChildren<Explosion>();
        var marker = explosion.transform.Find("radius marker");
        var playing = string.Join(", ", ExplosionEffects.Where(e => Effect(explosion, e).isPlaying));
        Console.WriteLine($"  {explosion.gameObject}: force {explosion.ExplosionForce}, radius {explosion.ExplosionRadius}, " +
                          $"{explosion.FirePresence}, playing [{playing}], marker shown {marker.gameObject.activeSelf} at scale {marker.localScale}");
    }
}

Console.WriteLine("== Sparks, spawned by the host with one client copy");
var serverSparks = SparksObject("Sparks (server)", 5, true);
var clientSparks = SparksObject("Sparks (client)", 5, true);
network.Spawn(serverSparks.GetComponentInChildren<Sparks>().gameObject, clientSparks.GetComponentInChildren<Sparks>().gameObject);
Engine.RunFrames(1);
PrintSparks("after a frame with Test's emission 5 and looping on", serverSparks, clientSparks);
var test = serverSparks.GetComponentInChildren<Test>();
test.Emiss = 25;
test.IsLooping = false;
serverSparks.GetComponentInChildren<Sparks>().ColorTint = new Color(0.2f, 0.6f, 1f, 1f);
serverSparks.GetComponentInChildren<Sparks>().Play();
Engine.RunFrames(1);
PrintSparks("after the server's Test set emission 25 and looping off, its tint changed, play and a frame", serverSparks, clientSparks);
serverSparks.GetComponentInChildren<Sparks>().Stop();
Engine.RunFrames(1);
PrintSparks("after stop", serverSparks, clientSparks);

static void PrintSparks(string step, params GameObject[] copies)
{
    Console.WriteLine(step);
    foreach (var sparks in Array.ConvertAll(copies, c => c.GetComponentInChildren<Sparks>()))
    {
        var effect = sparks.GetComponent<ParticleSystem>();
        Console.WriteLine($"  {sparks.gameObject}: playing {effect.isPlaying}, tint {sparks.ColorTint}, " +
                          $"emission {effect.emission.rateOverTimeMultiplier}, looping {effect.main.loop}");
    }
}
