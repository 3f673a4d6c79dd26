// Stand-in for the scene-builder platform that loads the project's object types: the base types,
// wrappers and their registry, the attributes its editor reads, the value lists, the project data
// with its mode switch, and the saved scene data. A plain replacement with only what is called.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Evvavo.Data.ServerData;
using UnityEngine;

namespace Evvavo.Public
{
    public class EvvavoObject : MonoBehaviour
    {
    }

    /// <summary>Sits on an object's root and names the parts that its wrapper looks up.</summary>
    public class EvvavoObjectDescriptor : MonoBehaviour
    {
        public List<NamedComponent> Components = new List<NamedComponent>();

        public class NamedComponent
        {
            public string Name;
            public Component Component;
        }
    }
}

namespace Evvavo
{
    /// <summary>The platform builds one for each object; visual logic reaches the object through it.</summary>
    public class Wrapper
    {
        private static readonly ConditionalWeakTable<GameObject, Wrapper> Wrappers = new ConditionalWeakTable<GameObject, Wrapper>();

        public GameObject gameObject { get; }

        public Wrapper(GameObject gameObject)
        {
            this.gameObject = gameObject;
            Wrappers.AddOrUpdate(gameObject, this);
        }

        internal static Wrapper Of(GameObject gameObject) => Wrappers.TryGetValue(gameObject, out var wrapper) ? wrapper : null;

        public T GetBehaviour<T>() => gameObject.GetComponent<T>();
        public void Activate() => gameObject.SetActive(true);
        public void Deactivate() => gameObject.SetActive(false);
        public ObjectController GetObjectController() => gameObject.GetComponent<ObjectController>();
    }

    public static class GameObjectExtensions
    {
        public static Wrapper GetWrapper(this GameObject gameObject) => Wrapper.Of(gameObject);
    }

    /// <summary>The object's place in the scene: its instance id and the object it hangs under.</summary>
    public class ObjectController : MonoBehaviour
    {
        public int Id;
        public ObjectController Parent;
        public Rigidbody RigidBody => GetComponent<Rigidbody>();
    }

    public enum GameMode
    {
        Edit,
        Development
    }

    public interface ISwitchModeSubscriber
    {
        void OnSwitchMode(GameMode newMode, GameMode oldMode);
    }

    public interface ICloneSource
    {
        void BeforeCreatingClone();
        void AfterCreatingClone(Wrapper cloneObject);
        void OnCloneDestroyed(Wrapper cloneObject);
    }

    public static class ProjectData
    {
        public static GameMode GameMode { get; private set; } = GameMode.Edit;
        public static bool IsDesktopEditor { get; set; }
        public static SceneDto CurrentScene { get; set; } = new SceneDto();

        /// <summary>Stand-in only: switches the mode and tells every subscriber on an active object.</summary>
        public static void SwitchMode(GameMode newMode)
        {
            var oldMode = GameMode;
            GameMode = newMode;
            foreach (var subscriber in UnityEngine.Object.FindObjectsOfType<MonoBehaviour>().OfType<ISwitchModeSubscriber>())
                subscriber.OnSwitchMode(newMode, oldMode);
        }
    }

    /// <summary>The values that visual logic picks from lists, under their full names.</summary>
    public static class DynamicValueDictionary
    {
        private static readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        public static void Set(string key, object value) => Values[key] = value;
        public static dynamic Get(string key) => Values[key];
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class EvvavoComponentAttribute : Attribute
    {
        public EvvavoComponentAttribute(string name, string nameTranslations) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class ActionAttribute : Attribute
    {
        public ActionAttribute(string name, string nameTranslations) { }
        public ActionAttribute(params string[] names) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class ActionGroupAttribute : Attribute
    {
        public ActionGroupAttribute(string name) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class ArgsFormatAttribute : Attribute
    {
        public ArgsFormatAttribute(string format, string formatTranslations) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class VariableAttribute : Attribute
    {
        public VariableAttribute(params string[] names) { }
    }

    [AttributeUsage(AttributeTargets.Event)]
    public class EventAttribute : Attribute
    {
        public EventAttribute(params string[] names) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class EvvavoInspectorAttribute : Attribute
    {
        public EvvavoInspectorAttribute(params string[] names) { }
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public class UseValueListAttribute : Attribute
    {
        public UseValueListAttribute(string listName) { }
    }
}

namespace Evvavo.Models.Data
{
    /// <summary>The id under which an object's transform is saved in the scene data.</summary>
    public class ObjectId : MonoBehaviour
    {
        public string Id;
    }
}

namespace Evvavo.Data.ServerData
{
    public class SceneDto
    {
        public List<SceneObjectDto> SceneObjects = new List<SceneObjectDto>();
    }

    /// <summary>A saved scene object; objects may hold others.</summary>
    public class SceneObjectDto
    {
        public int InstanceId;
        public List<SceneObjectDto> SceneObjects = new List<SceneObjectDto>();
        public SceneObjectDataDto Data = new SceneObjectDataDto();
    }

    public class SceneObjectDataDto
    {
        public Dictionary<string, TransformDT> Transform = new Dictionary<string, TransformDT>();
    }

    public class TransformDT
    {
        public Vector3 PositionDT;
        public Quaternion RotationDT = Quaternion.identity;
    }
}
