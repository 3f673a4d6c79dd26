// The host's part of building objects, as a scene file would: components added to inactive objects,
// serialized fields set, then activated. The tests build their objects through it too.
using System;
using ColliderLibrary;
using Evvavo;
using Evvavo.Core.Behaviours.ConstructorLib;
using Evvavo.Data.ServerData;
using Evvavo.Models.Data;
using Evvavo.Public;
using Evvavo.Types.ExplosionTrial_f8cd8f3562184575b39ccd80daad12bc;
using Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7;
using Evvavo.Types.FireTrial_85cde56a15d8462fa0f9f7a7817006c5;
using Evvavo.Types.Fire_495fc9f5a2c341d4b55648c57c1ea8c9;
using Evvavo.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Evvavo.Types.Sparks_d244709673014cc599addf1eeb600025;
using Evvavo.Types.TigrKorpus_397a04deba5741d699abbdfc0a86efda;
using Evvavo.Types.TigrTrakAnim_a733e9135a20463d9ca94d7b5276548a;
using Evvavo.Types.TigrTrak_58291a05df3441718b8a22cff97ed302;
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

    /// <summary>
    /// Scene 53 under its ids: the project's own types where they fit, plain objects for the rest,
    /// and its logic, which starts at the next frame. The tracks 50 and 54, the fire 62 and the sparks
    /// 63 start inactive.
    /// </summary>
    public static LogicOfScene53 Scene53()
    {
        GameObject Place(GameObject gameObject, Vector3 position)
        {
            gameObject.transform.position = position;
            return gameObject;
        }

        var player = Place(new GameObject("player 2"), Vector3.zero);
        player.transform.rotation = Quaternion.Euler(0, 90, 0);
        Collection.Add(2, new PlayerWrapper(player));
        foreach (var (id, z) in new[] { (81, 5f), (44, 10f), (60, 30f) })
            Collection.Add(id, new ZoneWrapper(Place(new GameObject($"zone {id}"), new Vector3(0, 0, z))));
        var explosion = ExplosionTrialObject("explosion 45");
        explosion.AddComponent<MotionBehaviour>();
        Collection.Add(45, new ExplosionTrialWrapper(explosion));
        Collection.Add(46, new Wrapper(Place(new GameObject("grenade place 46"), new Vector3(1, 1, 0))));
        var tank = Place(Build("tank 48", body => body.AddComponent<TigrKorpus>()), new Vector3(0, 0, 30));
        tank.AddComponent<MotionBehaviour>();
        Collection.Add(48, new TigrKorpusWrapper(tank));
        foreach (var (id, moving) in new[] { (49, true), (52, true), (50, false), (54, false) })
        {
            var track = moving ? Build($"moving track {id}", body => body.AddComponent<TigrTrakAnim>())
                : Build($"stopped track {id}", body => body.AddComponent<TigrTrak>());
            Place(track, tank.transform.position).transform.SetParent(tank.transform);
            Wrapper wrapper = moving ? new TigrTrakAnimWrapper(track) : new TigrTrakWrapper(track);
            Collection.Add(id, wrapper);
            if (!moving)
                wrapper.Deactivate();
        }
        Collection.Add(59, new LoopWrapper(new GameObject("gun 59")));
        Collection.Add(152, new LoopWrapper(new GameObject("loop 152")));
        Collection.Add(62, new FireTrialWrapper(Place(FireTrialObject("fire 62"), tank.transform.position)));
        Collection.Add(63, new Wrapper(Place(SparksObject("sparks 63", 10, true), tank.transform.position)));
        Collection.Get(62).Deactivate();
        Collection.Get(63).Deactivate();
        var grenade = Place(new GameObject("grenade 79"), new Vector3(1, 1, 0));
        grenade.AddComponent<InteractionBehaviour>();
        grenade.AddComponent<RotateBehaviour>();
        grenade.AddComponent<PhysicsBehaviour>();
        grenade.AddComponent<MotionBehaviour>();
        grenade.AddComponent<Rigidbody>();
        Collection.Add(79, new Wrapper(grenade));
        var follower = new GameObject("follower 80");
        follower.AddComponent<MotionBehaviour>();
        Collection.Add(80, new Wrapper(follower));
        Collection.Add(82, new Wrapper(Place(new GameObject("leader 82"), new Vector3(5, 0, 5))));
        return new GameObject("scene 53 logic").AddComponent<LogicOfScene53>();
    }

    /// <summary>The user's part: the object is moved into the zone, and the zone reports it.</summary>
    public static void PutInto(int zone, int id)
    {
        Collection.Get(id).gameObject.transform.position = Collection.Get(zone).gameObject.transform.position;
        ((ZoneWrapper)Collection.Get(zone)).Enter(Collection.Get(id));
    }

    /// <summary>
    /// The collider library's scene: a parent object at (5, 0, 0), turned 90 degrees about y since it
    /// was saved at (1, 0, 0), and a child object at (3, 0, 0), saved there, carrying the collider
    /// behaviour with its preview and target collider. The child's saved entry is nested under
    /// another scene object. Without a parent, the child's controller names none.
    /// </summary>
    public static ColliderBehaviour ColliderScene(bool withParent = true)
    {
        SceneObjectDto Saved(int instanceId, string objectId, Vector3 position)
        {
            var saved = new SceneObjectDto { InstanceId = instanceId };
            saved.Data.Transform[objectId] = new TransformDT { PositionDT = position };
            return saved;
        }

        var parent = new GameObject("parent object");
        parent.transform.position = new Vector3(5, 0, 0);
        parent.transform.rotation = Quaternion.Euler(0, 90, 0);
        parent.AddComponent<Rigidbody>();
        parent.AddComponent<ObjectId>().Id = "parent";
        var parentController = parent.AddComponent<ObjectController>();
        parentController.Id = 1;
        var child = new GameObject("child object");
        child.SetActive(false);
        child.AddComponent<ObjectId>().Id = "child";
        var controller = child.AddComponent<ObjectController>();
        controller.Id = 2;
        controller.Parent = withParent ? parentController : null;
        var preview = new GameObject("preview");
        preview.transform.SetParent(child.transform);
        var collider = new GameObject("collider");
        collider.transform.SetParent(child.transform);
        child.transform.position = new Vector3(3, 0, 0);
        var behaviour = child.AddComponent<ColliderBehaviour>();
        behaviour.PreviewObject = preview;
        behaviour.TargetCollider = collider.AddComponent<Collider>();
        new Wrapper(child);
        ProjectData.CurrentScene = new SceneDto();
        ProjectData.CurrentScene.SceneObjects.Add(Saved(1, "parent", new Vector3(1, 0, 0)));
        ProjectData.CurrentScene.SceneObjects.Add(new SceneObjectDto { InstanceId = 7 });
        ProjectData.CurrentScene.SceneObjects[1].SceneObjects.Add(Saved(2, "child", new Vector3(3, 0, 0)));
        child.SetActive(true);
        return behaviour;
    }
}

/// <summary>A collider type of an object type that uses the library: it adds nothing.</summary>
public class ColliderBehaviour : ColliderBehaviourBase
{
}
