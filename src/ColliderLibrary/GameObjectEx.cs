/*
 * Extension that sets a GameObject's world position, rotation and scale by detaching it from its
 * parent, assigning the values, and then reattaching it.
 */
using UnityEngine;

namespace ColliderLibrary
{
    public static class GameObjectEx
    {
        /// <summary>
        /// Устанавливает мировую позиция, ротацию и скейл, независямо от родителя объекта
        /// </summary>
        public static void SetWorldTransformation(this GameObject gameObject, Vector3 position, Quaternion rotation, Vector3 scale)
        {
            var parent = gameObject.transform.parent;
            // With no parent, localScale is the world scale, and reattaching through
            // transform.parent keeps the world pose.
            gameObject.transform.parent = null;
            
            gameObject.transform.position = position;
            gameObject.transform.rotation = rotation;
            gameObject.transform.localScale = scale;
            
            gameObject.transform.parent = parent;
        }
    }
}
