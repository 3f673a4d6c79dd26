// Stand-in for the platform's own object types that scene logic reaches through dynamic: the player,
// trigger zones and objects that run a loop. Zone entry is the physics engine's trigger detection,
// so the host's part raises it with Enter.
using System.Collections;
using System.Linq;
using Evvavo.Core.Behaviours.ConstructorLib;
using Evvavo.Public;
using UnityEngine;

namespace Evvavo.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
    public class Player : EvvavoObject
    {
        public enum AllowedStates
        {
            Allowed,
            Prohibited
        }
    }

    public class PlayerWrapper : Wrapper
    {
        public PlayerWrapper(GameObject gameObject) : base(gameObject)
        {
            DynamicValueDictionary.Set("Evvavo.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates.Allowed", Player.AllowedStates.Allowed);
            DynamicValueDictionary.Set("Evvavo.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates.Prohibited", Player.AllowedStates.Prohibited);
        }

        public Player.AllowedStates IsTeleportationAllowed { get; set; }

        public Quaternion HeadRotation => gameObject.transform.rotation;

        public IEnumerator ForceDropFromBothHands()
        {
            foreach (var held in Object.FindObjectsOfType<InteractionBehaviour>().Where(i => i.IsGrabbed()))
                held.Release();
            yield break;
        }
    }
}

namespace Evvavo
{
    public class ZoneWrapper : Wrapper
    {
        public delegate void ObjectEnteredHandler(Wrapper zoneTarget, Wrapper sender);

        public event ObjectEnteredHandler Zone_0_ObjectEntered;

        public ZoneWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public void Enter(Wrapper target) => Zone_0_ObjectEntered?.Invoke(target, this);
    }

    /// <summary>An object that runs a loop of its own, such as a gun firing, until StopCoroutine ends it.</summary>
    public class LoopWrapper : Wrapper
    {
        public LoopWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public bool IsRunning { get; private set; } = true;

        public IEnumerator StopCoroutine()
        {
            IsRunning = false;
            yield break;
        }
    }
}
