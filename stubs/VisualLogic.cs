// Stand-in for the platform's visual-logic runtime that generated scene logic runs on: the logic base
// class with its variables, the object collection, event wiring, the logger, comparisons and casts,
// and the scene loader. A plain replacement with only what the scene calls.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using UnityEngine;

namespace Evvavo
{
    public abstract class SceneLogic : MonoBehaviour
    {
        /// <summary>A logic variable; each new value starts every ValueChanged handler as a coroutine of the logic.</summary>
        public sealed class LogicVariable
        {
            public delegate IEnumerator ValueChangedHandler(object oldValue, object newValue);

            private readonly SceneLogic _logic;
            private object _value;

            internal LogicVariable(SceneLogic logic) => _logic = logic;

            public event ValueChangedHandler ValueChanged;

            public object Value
            {
                get => _value;
                set
                {
                    var oldValue = _value;
                    _value = value;
                    foreach (var handler in ValueChanged?.GetInvocationList().Cast<ValueChangedHandler>() ?? Enumerable.Empty<ValueChangedHandler>())
                        _logic.StartCoroutine(handler(oldValue, value));
                }
            }
        }

        /// <summary>Gives each logic variable field an instance, then Setup, PrepareScene to its end, and Events.</summary>
        private void Start()
        {
            foreach (var field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                         .Where(f => f.FieldType == typeof(LogicVariable)))
                field.SetValue(this, new LogicVariable(this));
            Setup();
            StartCoroutine(Run());
        }

        private IEnumerator Run()
        {
            yield return StartCoroutine(PrepareScene());
            Events();
        }

        protected abstract void Setup();
        protected abstract IEnumerator PrepareScene();
        protected abstract void Events();
        protected abstract void OnPlatformModeChangedToVr();
        protected abstract void OnPlatformModeChangedToDesktop();
    }

    /// <summary>The scene's objects by id.</summary>
    public static class Collection
    {
        private static readonly Dictionary<int, Wrapper> Wrappers = new Dictionary<int, Wrapper>();

        public static Wrapper Get(int id) => Wrappers[id];

        /// <summary>Stand-in only: the platform registers each object it loads.</summary>
        public static void Add(int id, Wrapper wrapper) => Wrappers[id] = wrapper;
    }

    public static class Scene
    {
        /// <summary>The scene that logic last asked to load; loading is the host's, which clears it.</summary>
        public static string RequestedSceneId { get; set; }

        public static void Load(string sceneId) => RequestedSceneId = sceneId;
    }
}

namespace Evvavo.EvvavoStandardLib
{
    public static class LogicUtils
    {
        /// <summary>Subscribes to the target's event a handler that runs the logic's method as its coroutine.</summary>
        public static void AddEventHandler(SceneLogic logic, object target, string eventName, string handlerName)
        {
            var eventInfo = target.GetType().GetEvent(eventName);
            var handler = logic.GetType().GetMethod(handlerName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            var parameters = eventInfo.EventHandlerType.GetMethod("Invoke").GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            var start = Expression.Call(Expression.Constant(logic), typeof(MonoBehaviour).GetMethod(nameof(MonoBehaviour.StartCoroutine)),
                Expression.Call(Expression.Constant(logic), handler, parameters));
            eventInfo.AddEventHandler(target, Expression.Lambda(eventInfo.EventHandlerType, start, parameters).Compile());
        }
    }

    public interface IBlocklyLogger
    {
        void Log(string id);
    }

    /// <summary>The platform's block logger; the stand-in keeps nothing, and the ids pass untouched.</summary>
    public static class BlocklyLogger
    {
        private sealed class ScopeLogger : IBlocklyLogger
        {
            public void Log(string id)
            {
            }
        }

        public static IBlocklyLogger EnterScope(string id) => new ScopeLogger();

        public static void ExitScope(IBlocklyLogger logger)
        {
        }
    }

    public static class VCompare
    {
        /// <summary>False for false and for nothing; true otherwise.</summary>
        public static bool NotEmpty(object value) => value is bool flag ? flag : value != null;

        public new static bool Equals(object first, object second) => object.Equals(first, second);
    }

    public static class DynamicCast
    {
        public static Vector3 ConvertToVector3(float x, float y, float z) => new Vector3(x, y, z);
        public static float ConvertToFloat(object value) => System.Convert.ToSingle(value);
    }
}
