namespace Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7
{
    using System.Linq;
    using Evvavo.Public;
    using UnityEngine;

    public enum ExplosionType
    {
        Small,
        Medium,
        Big
    }

    public enum ExplosionFirePresence
    {
        WithFire,
        WithoutFire
    }

    /// <summary>
    /// Plays the effect of the chosen explosion type, with its fire part only when WithFire, pushes
    /// every rigid body within the radius, then raises Activated.
    /// </summary>
    public class Explosion : EvvavoObject
    {
        public delegate void EventHandler();

        public event EventHandler Activated;

        /// <summary>One effect per ExplosionType, in the enum's order.</summary>
        [SerializeField] private ParticleSystem[] explosionEffects;
        [SerializeField] private ParticleSystem fireEffect;
        private ExplosionType _explosionType;
        private float _explosionRadius;

        public float ExplosionForce { get; set; }

        /// <summary>The object's radius marker follows the radius.</summary>
        public float ExplosionRadius
        {
            get => _explosionRadius;
            set
            {
                _explosionRadius = value;
                GetComponent<ExplosionGizmo>().SetRadius(value);
            }
        }

        public ExplosionFirePresence FirePresence { get; set; }

        public void SetExplosionType(ExplosionType explosionType)
        {
            _explosionType = explosionType;
        }

        public void SetFirePresence(ExplosionFirePresence firePresence)
        {
            FirePresence = firePresence;
        }

        public void Play()
        {
            explosionEffects[(int)_explosionType].Play();
            if (FirePresence == ExplosionFirePresence.WithFire)
                fireEffect.Play();

            var bodies = Physics.OverlapSphere(transform.position, ExplosionRadius)
                .Select(c => c.attachedRigidbody)
                .Where(body => body != null)
                .Distinct();
            foreach (var body in bodies)
                body.AddExplosionForce(ExplosionForce, transform.position, ExplosionRadius);

            Activated?.Invoke();
        }
    }
}
