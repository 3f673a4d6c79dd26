// Stand-in for the platform's constructor library (Evvavo.Core.Behaviours.ConstructorLib): the
// behaviours that visual logic reaches through Wrapper.GetBehaviour. Grab, Release and Use stand in
// for the user's hands.
using UnityEngine;

namespace Evvavo.Core.Behaviours.ConstructorLib
{
    public class InteractionBehaviour : MonoBehaviour
    {
        public delegate void ObjectUsedHandler(object hand, Wrapper sender);

        public event ObjectUsedHandler OnObjectUsed;
        private object _hand;

        public bool IsGrabbed() => _hand != null;
        public void Grab(object hand) => _hand = hand;
        public void Release() => _hand = null;
        public void Use() => OnObjectUsed?.Invoke(_hand, gameObject.GetWrapper());
    }

    public class RotateBehaviour : MonoBehaviour
    {
        public void SetRotation(Quaternion rotation) => transform.rotation = rotation;
    }

    public class PhysicsBehaviour : MonoBehaviour
    {
        public enum Relativeness
        {
            World,
            Self
        }

        /// <summary>The force goes into the rigid body's velocity; Self turns the direction with the object.</summary>
        public void ApplyForceInDirectionRelativeTo(float force, Vector3 direction, Relativeness relativeness)
        {
            if (relativeness == Relativeness.Self)
                direction = transform.rotation * direction;
            GetComponent<Rigidbody>().velocity += direction.normalized * force;
        }

        public void StopAnyForce() => GetComponent<Rigidbody>().velocity = Vector3.zero;
    }

    public class MotionBehaviour : MonoBehaviour
    {
        public enum Axis
        {
            X,
            Y,
            Z
        }

        private Vector3 _velocity;

        public void TeleportTo(Wrapper target) => transform.position = target.gameObject.transform.position;

        /// <summary>Moves along the world axis every frame until stopped.</summary>
        public void MoveByAxisWithSpeed(Axis axis, float speed) =>
            _velocity = new Vector3(axis == Axis.X ? speed : 0, axis == Axis.Y ? speed : 0, axis == Axis.Z ? speed : 0);

        public void StopAnyMovement() => _velocity = Vector3.zero;

        private void Update() => transform.position += _velocity * Time.deltaTime;
    }
}
