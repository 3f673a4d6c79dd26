// The start: does the host's part. It builds objects as a scene file would, builds their wrappers
// as the platform would, runs frames, plays the user's part and prints what the project's code did.
using System;
using Evvavo.Public;
using Evvavo.Types.FireTrial_85cde56a15d8462fa0f9f7a7817006c5;
using Evvavo.Types.Fire_495fc9f5a2c341d4b55648c57c1ea8c9;
using Evvavo.Types.TigrKorpus_397a04deba5741d699abbdfc0a86efda;
using Evvavo.Types.TigrTrakAnim_a733e9135a20463d9ca94d7b5276548a;
using Evvavo.Types.TigrTrak_58291a05df3441718b8a22cff97ed302;
using Unity.Netcode;
using UnityEngine;

// An inactive root holding the descriptor, the type's parts on a child, then activated.
static GameObject Build(string name, Action<GameObject> body)
{
    var root = new GameObject(name);
    root.SetActive(false);
    root.AddComponent<EvvavoObjectDescriptor>();
    var child = new GameObject(name + " body");
    child.transform.SetParent(root.transform);
    body(child);
    root.SetActive(true);
    return root;
}

Console.WriteLine("== Tigr wrappers");
var korpus = new TigrKorpusWrapper(Build("TigrKorpus", body => body.AddComponent<TigrKorpus>()));
var trak = new TigrTrakWrapper(Build("TigrTrak", body => body.AddComponent<TigrTrak>()));
var anim = new TigrTrakAnimWrapper(Build("TigrTrakAnim", body => body.AddComponent<TigrTrakAnim>()));
Console.WriteLine($"TigrKorpusWrapper found {korpus.TigrKorpus_0.GetType().Name} on {korpus.TigrKorpus_0.gameObject}");
Console.WriteLine($"TigrTrakWrapper found {trak.TigrTrak_0.GetType().Name} on {trak.TigrTrak_0.gameObject}");
Console.WriteLine($"TigrTrakAnimWrapper found {anim.TigrTrakAnim_0.GetType().Name} on {anim.TigrTrakAnim_0.gameObject}");

Console.WriteLine("== Fire trial, spawned by a host with one client copy");
var network = new GameObject("NetworkManager").AddComponent<NetworkManager>();
network.StartHost();
static GameObject FireTrialObject(string name) => Build(name, body =>
{
    body.AddComponent<ParticleSystem>();
    body.AddComponent<Fire>();
    body.AddComponent<NetworkFire>();
});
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
