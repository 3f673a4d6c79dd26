// The start: does the host's part. It builds objects as a scene file would, builds their wrappers
// as the platform would, runs frames, plays the user's part and prints what the project's code did.
using System;
using System.Linq;
using ColliderLibrary;
using Evvavo;
using Evvavo.Core.Behaviours.ConstructorLib;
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
// Build returns the root, while the component sits on its "body" child, so each wrapper is handed
// the root. The prints below show which object its property holds.
var korpus = new TigrKorpusWrapper(Build("TigrKorpus", body => body.AddComponent<TigrKorpus>()));
var trak = new TigrTrakWrapper(Build("TigrTrak", body => body.AddComponent<TigrTrak>()));
var anim = new TigrTrakAnimWrapper(Build("TigrTrakAnim", body => body.AddComponent<TigrTrakAnim>()));
Console.WriteLine($"TigrKorpusWrapper found {korpus.TigrKorpus_0.GetType().Name} on {korpus.TigrKorpus_0.gameObject}");
Console.WriteLine($"TigrTrakWrapper found {trak.TigrTrak_0.GetType().Name} on {trak.TigrTrak_0.gameObject}");
Console.WriteLine($"TigrTrakAnimWrapper found {anim.TigrTrakAnim_0.GetType().Name} on {anim.TigrTrakAnim_0.gameObject}");

Console.WriteLine("== Fire trial, spawned by a host with one client copy");
// The host is started once and reused to spawn the fire, explosion and sparks pairs.
var network = StartHost();
var serverFire = FireTrialObject("Fire trial (server)");
var clientFire = FireTrialObject("Fire trial (client)");
// The Fire's own object is spawned, not the root, because only the body child carries the network
// behaviours that Spawn pairs up by order.
network.Spawn(serverFire.GetComponentInChildren<Fire>().gameObject, clientFire.GetComponentInChildren<Fire>().gameObject);
// The wrapper sees only the server copy. Any change on the client line arrived through what Spawn
// linked.
var fireTrial = new FireTrialWrapper(serverFire);
// Fire records speed 2 and live time 0.5 in SpeedOfParticles and LiveTime while setting
// simulationSpeed and startLifetimeMultiplier. PrintFire reads the recorded factors.
fireTrial.SetColorTint(1f, 0.5f, 0.1f, 1f);
fireTrial.SetSpeedFactor(2f);
fireTrial.SetLiveTimeFactor(0.5f);
fireTrial.Play();
Engine.RunFrames(1);
PrintFire("after set color tint, set speed, set live time and play", serverFire, clientFire);
fireTrial.Stop();
Engine.RunFrames(1);
PrintFire("after stop", serverFire, clientFire);

// For each root, prints whether its particle system plays, its start colour and the two factors
// last set.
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
// As with the fire, the body child holding Explosion and its network behaviour is spawned.
network.Spawn(serverExplosion.GetComponentInChildren<Explosion>().gameObject, clientExplosion.GetComponentInChildren<Explosion>().gameObject);
// The server explosion sits at the origin, so with radius 5 the body at x = 2 falls inside the
// overlap sphere and the one at x = 20 does not.
var near = Body("near body", new Vector3(2, 0, 0));
var far = Body("far body", new Vector3(20, 0, 0));
var explosionTrial = new ExplosionTrialWrapper(serverExplosion);
// Explosion.Play raises its own Activated last, after pushing the bodies.
explosionTrial.Activated += () => Console.WriteLine("  the wrapper raised explosion activated");
explosionTrial.ExplosionForce = 10;
// The radius setter also passes 5 to ExplosionGizmo.SetRadius, whose radius marker PrintExplosion
// reports.
explosionTrial.ExplosionRadius = 5;
// Big is index 2, so Play picks explosionEffects[2], the "Big" child in ExplosionEffects order.
explosionTrial.SetExplosionType(DynamicValueDictionary.Get("Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.ExplosionType.Big"));
// WithoutFire makes Play skip the "fire" child's effect.
explosionTrial.SetFirePresence(DynamicValueDictionary.Get("Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.ExplosionFirePresence.WithoutFire"));
Engine.RunFrames(1);
PrintExplosion("after force 10, radius 5, type Big, without fire and a frame, not in the desktop editor", serverExplosion, clientExplosion);
// The mode switch reaches subscribers such as the gizmo base, whose OnSwitchMode ExplosionGizmo
// overrides.
ProjectData.SwitchMode(GameMode.Development);
explosionTrial.Play();
// Velocities are read right after Play, with no frame run, so they show only what the explosion
// added.
Console.WriteLine($"  {near.gameObject}: velocity {near.velocity}; {far.gameObject}: velocity {far.velocity}");
PrintExplosion("after switching to Development and play", serverExplosion, clientExplosion);
// Shutdown only clears IsListening; the spawn links and patched RPCs stay in place.
network.Shutdown();
// The client's effects are stopped so the next print shows whether the second play still reaches
// the client copy.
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
        // Names the effect children now playing. After a server Play with Big and WithoutFire, the
        // server lists only Big.
        var playing = string.Join(", ", ExplosionEffects.Where(e => Effect(explosion, e).isPlaying));
        Console.WriteLine($"  {explosion.gameObject}: force {explosion.ExplosionForce}, radius {explosion.ExplosionRadius}, " +
                          $"{explosion.FirePresence}, playing [{playing}], marker shown {marker.gameObject.activeSelf} at scale {marker.localScale}");
    }
}

Console.WriteLine("== Sparks, spawned by the host with one client copy");
// Test receives emission 5, looping on and a reference to the Sparks beside it, as a scene file
// would set them.
var serverSparks = SparksObject("Sparks (server)", 5, true);
var clientSparks = SparksObject("Sparks (client)", 5, true);
network.Spawn(serverSparks.GetComponentInChildren<Sparks>().gameObject, clientSparks.GetComponentInChildren<Sparks>().gameObject);
Engine.RunFrames(1);
PrintSparks("after a frame with Test's emission 5 and looping on", serverSparks, clientSparks);
// Only the server copy's Test is changed; the client line shows what crossed over.
var test = serverSparks.GetComponentInChildren<Test>();
test.Emiss = 25;
test.IsLooping = false;
// Writes the server particle system's start colour directly, bypassing Test.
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
    // Emission and looping are read from the particle system, because the Sparks setters have no
    // getters.
    foreach (var sparks in Array.ConvertAll(copies, c => c.GetComponentInChildren<Sparks>()))
    {
        var effect = sparks.GetComponent<ParticleSystem>();
        Console.WriteLine($"  {sparks.gameObject}: playing {effect.isPlaying}, tint {sparks.ColorTint}, " +
                          $"emission {effect.emission.rateOverTimeMultiplier}, looping {effect.main.loop}");
    }
}

Console.WriteLine("== Scene 53");
Engine.Reset();
// Registers the scene's objects in Collection under their ids. Tracks 50 and 54, fire 62 and
// sparks 63 start inactive.
Scene53();
var grenade = Collection.Get(79).GetBehaviour<InteractionBehaviour>();
Engine.RunFrames(5);
PrintScene("after start and 5 frames");
// Moves the player to zone 81 at (0, 0, 5), then has the zone report the entry.
PutInto(81, 2);
Engine.RunFrames(1);
PrintScene("after the player walked into zone 81 while the gun fires, and a frame");
// Cleared so the next print shows only a scene request made after this point.
Scene.RequestedSceneId = null;
// Not grabbed, so OnObjectUsed receives a null hand.
grenade.Use();
Engine.RunFrames(2);
PrintScene("after the grenade was used while not held, and 2 frames");
// Grab stores "right hand", so IsGrabbed turns true and the next Use passes that hand.
grenade.Grab("right hand");
grenade.Use();
Engine.RunFrames(2);
PrintScene("after the grenade was grabbed and used, and 2 frames");
// Moves the grenade to zone 44 at (0, 0, 10); the print follows with no frame run.
PutInto(44, 79);
PrintScene("after the grenade entered zone 44");
// The label's 1.1 s for 55 frames implies 0.02 s per frame.
Engine.RunFrames(55);
PrintScene("after 55 frames (1.1 s)");
grenade.Grab("right hand");
grenade.Use();
Engine.RunFrames(2);
// Zone 60 lies at (0, 0, 30), the tank's position.
PutInto(60, 79);
Engine.RunFrames(2);
PrintScene("after the grenade was grabbed, used, put into zone 60, with 2 frames after each");
PutInto(81, 2);
Engine.RunFrames(1);
PrintScene("after the player walked into zone 81 once more, and a frame");

static void PrintScene(string step)
{
    // activeSelf is the object's own flag and ignores whether a parent is inactive.
    string Of(int id) => $"{id} {Collection.Get(id).gameObject.transform.position} {(Collection.Get(id).gameObject.activeSelf ? "on" : "off")}";
    var explosion = (ExplosionTrialWrapper)Collection.Get(45);
    Console.WriteLine(step);
    // The casts hold because Scene53 registers 59 and 152 as LoopWrapper and 45 as
    // ExplosionTrialWrapper.
    Console.WriteLine($"  tank {Of(48)}; gun 59 firing {((LoopWrapper)Collection.Get(59)).IsRunning}; " +
                      $"loop 152 running {((LoopWrapper)Collection.Get(152)).IsRunning}; follower {Of(80)}");
    Console.WriteLine($"  grenade {Of(79)}, held {Collection.Get(79).GetBehaviour<InteractionBehaviour>().IsGrabbed()}, " +
                      $"velocity {Collection.Get(79).GetBehaviour<Rigidbody>().velocity}; explosion {Of(45)}, " +
                      $"playing {Effect(explosion.Explosion_0, "Small").isPlaying}");
    Console.WriteLine($"  tracks {Of(49)}, {Of(52)}, {Of(50)}, {Of(54)}; fire {Of(62)}; sparks {Of(63)}");
    // Read through dynamic to reach IsTeleportationAllowed on the PlayerWrapper registered under
    // id 2.
    Console.WriteLine($"  player teleportation {((dynamic)Collection.Get(2)).IsTeleportationAllowed}; " +
                      $"scene asked to load: {Scene.RequestedSceneId ?? "none"}");
}

Console.WriteLine("== Collider library");
Engine.Reset();
// Edit mode is set before ColliderScene so the child activates in Edit mode. Its parent sits at
// (5, 0, 0), turned 90 degrees, with a saved position of (1, 0, 0).
ProjectData.SwitchMode(GameMode.Edit);
var colliderBehaviour = ColliderScene();
PrintCollider("in edit mode", colliderBehaviour);
ProjectData.SwitchMode(GameMode.Development);
PrintCollider("after switching to Development", colliderBehaviour);
// This call and AfterCreatingClone bracket a clone; the after call gets a wrapper for a new
// "clone" object.
colliderBehaviour.BeforeCreatingClone();
PrintCollider("while the object is cloned", colliderBehaviour);
colliderBehaviour.AfterCreatingClone(new Wrapper(new GameObject("clone")));
PrintCollider("after the clone", colliderBehaviour);
ProjectData.SwitchMode(GameMode.Edit);
PrintCollider("after switching back to Edit", colliderBehaviour);

var turnedParent = new GameObject("moved, turned and scaled parent");
turnedParent.transform.position = new Vector3(10, 0, 0);
turnedParent.transform.rotation = Quaternion.Euler(0, 45, 0);
// The parent sits at (10, 0, 0), turned 45 degrees and scaled 2, so the world values printed below
// can be checked against the requested ones.
turnedParent.transform.localScale = new Vector3(2, 2, 2);
var placed = new GameObject("placed object");
placed.transform.SetParent(turnedParent.transform);
placed.SetWorldTransformation(new Vector3(1, 2, 3), Quaternion.Euler(0, 30, 0), new Vector3(1, 1, 1));
Console.WriteLine($"SetWorldTransformation((1, 2, 3), 30 degrees about y, scale 1) under {placed.transform.parent.gameObject}: " +
                  $"position {placed.transform.position}, rotation {placed.transform.rotation}, scale {placed.transform.lossyScale}");

// Prints where the target collider hangs, its world pose, and whether the preview is shown.
static void PrintCollider(string step, ColliderBehaviour behaviour)
{
    var collider = behaviour.TargetCollider.transform;
    Console.WriteLine($"{step}: collider under {collider.parent.gameObject} at {collider.position}, rotation {collider.rotation}; " +
                      $"preview shown {behaviour.PreviewObject.activeSelf}");
}
