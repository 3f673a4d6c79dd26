using System;
using Evvavo.Public;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Each test starts on an empty engine and builds its objects as a scene file would.</summary>
    public abstract class SceneTest
    {
        protected SceneTest() => Engine.Reset();

        /// <summary>An inactive root with a descriptor, the type's parts on a child, then activated.</summary>
        protected static GameObject Build(string name, Action<GameObject> body)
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
    }
}
