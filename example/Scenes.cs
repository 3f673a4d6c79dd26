// The host's part of building objects, as a scene file would: components added to inactive objects,
// serialized fields set, then activated. The tests build their objects through it too.
using System;
using Evvavo.Public;
using Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7;
using Evvavo.Types.Fire_495fc9f5a2c341d4b55648c57c1ea8c9;
using Evvavo.Types.Sparks_d244709673014cc599addf1eeb600025;
using Unity.Netcode;
using UnityEngine;

public static class Scenes
{
    /// <summary>An inactive root holding the descriptor, the type's parts on a child, then activated.</summary>
    public static GameObject Build(string name, Action<GameObject> body)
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

    public static NetworkManager StartHost()
    {
        var network = new GameObject("NetworkManager").AddComponent<NetworkManager>();
        network.StartHost();
        return network;
    }

    public static GameObject FireTrialObject(string name) => Build(name, body =>
    {
        body.AddComponent<ParticleSystem>();
        body.AddComponent<Fire>();
        body.AddComponent<NetworkFire>();
    });

    /// <summary>Sparks with their sync, and the editor-field component Test set as a scene file sets it.</summary>
    public static GameObject SparksObject(string name, float emission, bool looping) => Build(name, body =>
    {
        body.AddComponent<ParticleSystem>();
        var test = body.AddComponent<Test>();
        test.Sparks = body.AddComponent<Sparks>();
        test.Emiss = emission;
        test.IsLooping = looping;
        body.AddComponent<NetworkSparks>();
    });

    public static readonly string[] ExplosionEffects = { "Small", "Medium", "Big", "fire" };

    /// <summary>The explosion with an effect child per type and one for fire, its gizmo with a radius marker, and its sync.</summary>
    public static GameObject ExplosionTrialObject(string name) => Build(name, body =>
    {
        var effects = Array.ConvertAll(ExplosionEffects, effect =>
        {
            var child = new GameObject(effect);
            child.transform.SetParent(body.transform);
            return child.AddComponent<ParticleSystem>();
        });
        var explosion = body.AddComponent<Explosion>();
        Engine.SetSerializedField(explosion, "explosionEffects", effects[..3]);
        Engine.SetSerializedField(explosion, "fireEffect", effects[3]);
        var gizmo = body.AddComponent<ExplosionGizmo>();
        var marker = new GameObject("radius marker");
        marker.transform.SetParent(body.transform);
        Engine.SetSerializedField(gizmo, "radiusGizmo", marker.transform);
        body.AddComponent<NetworkExplosion>();
        body.transform.parent.gameObject.GetComponent<EvvavoObjectDescriptor>().Components
            .Add(new EvvavoObjectDescriptor.NamedComponent { Name = "ExplosionGizmo_0", Component = gizmo });
    });

    public static ParticleSystem Effect(Component explosion, string effect) =>
        explosion.transform.Find(effect).GetComponent<ParticleSystem>();

    public static Rigidbody Body(string name, Vector3 position)
    {
        var body = new GameObject(name);
        body.transform.position = position;
        body.AddComponent<Collider>();
        return body.AddComponent<Rigidbody>();
    }
}
