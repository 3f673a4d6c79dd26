// Stand-in for the maker's particle-system library (ParticlesSystemLibrary) and its VFX physics
// override: the object types only hold these as fields, so they are empty components, but for the
// gizmo base whose Start and mode switch ExplosionGizmo overrides.
using Evvavo;
using UnityEngine;

namespace ParticlesSystemLibrary
{
    public class ParticleSystemController : MonoBehaviour { }
    public class OneColorSetter : MonoBehaviour { }
    public class TwoColorSetter : MonoBehaviour { }
    public class EmissionRateSetter : MonoBehaviour { }
    public class LifetimeSetter : MonoBehaviour { }
    public class PlaybackSetter : MonoBehaviour { }
    public class StartRotationSetter : MonoBehaviour { }
    public class ParticleSpeedSetter : MonoBehaviour { }

    /// <summary>An editor marker of an effect; the platform's mode switch reaches it.</summary>
    public class ParticleSystemGizmo : MonoBehaviour, ISwitchModeSubscriber
    {
        protected virtual void Start()
        {
        }

        public virtual void OnSwitchMode(GameMode newMode, GameMode oldMode)
        {
        }
    }
}

namespace Evvavo.education_vfx.Shared.VFXPhysicsOverride
{
    public class VFXPhysicsOverride : MonoBehaviour { }
}
