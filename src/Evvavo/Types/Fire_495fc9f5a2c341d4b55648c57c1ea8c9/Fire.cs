using System;
using Evvavo.Public;
using UnityEngine;

namespace Evvavo.Types.Fire_495fc9f5a2c341d4b55648c57c1ea8c9
{
    /// <summary>
    /// Drives the fire's particle effect on the same object; PlayCalled and StopCalled are raised
    /// after the effect has started or stopped.
    /// </summary>
    public class Fire : EvvavoObject
    {
        public event Action PlayCalled;
        public event Action StopCalled;

        public Color ColorTint
        {
            get => Effect.main.startColor;
            set
            {
                var main = Effect.main;
                main.startColor = value;
            }
        }

        /// <summary>The factor that SetSpeedFactor last set.</summary>
        public float SpeedOfParticles { get; private set; } = 1;

        /// <summary>The factor that SetLiveTimeFactor last set.</summary>
        public float LiveTime { get; private set; } = 1;

        private ParticleSystem Effect => GetComponent<ParticleSystem>();

        public void Play()
        {
            Effect.Play();
            PlayCalled?.Invoke();
        }

        public void Stop()
        {
            Effect.Stop();
            StopCalled?.Invoke();
        }

        public void SetColorTint(float r, float g, float b, float a)
        {
            ColorTint = new Color(r, g, b, a);
        }

        public void SetSpeedFactor(float speed)
        {
            SpeedOfParticles = speed;
            var main = Effect.main;
            main.simulationSpeed = speed;
        }

        public void SetLiveTimeFactor(float liveTime)
        {
            LiveTime = liveTime;
            var main = Effect.main;
            main.startLifetimeMultiplier = liveTime;
        }
    }
}
