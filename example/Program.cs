// The start: does the host's part. It builds objects as a scene file would, builds their wrappers
// as the platform would, runs frames, plays the user's part and prints what the project's code did.
using System;
using Evvavo.Public;
using Evvavo.Types.TigrKorpus_397a04deba5741d699abbdfc0a86efda;
using Evvavo.Types.TigrTrakAnim_a733e9135a20463d9ca94d7b5276548a;
using Evvavo.Types.TigrTrak_58291a05df3441718b8a22cff97ed302;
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
