/*
 * Drives the ParticleSystem on the same object. Tint, emission multiplier and looping go straight
 * into its main and emission modules, and Play and Stop forward to it before raising their events.
 */
using System;
using Evvavo.Public;
using UnityEngine;

namespace Evvavo.Types.Sparks_d244709673014cc599addf1eeb600025
{
    /// <summary>
    /// Drives the sparks' particle effect on the same object; PlayCalled and StopCalled are raised
    /// after the effect has started or stopped.
    /// </summary>
    public class Sparks : EvvavoObject
    {
        public event Action PlayCalled;
        public event Action StopCalled;

        public Color ColorTint
        {
            get => Effect.main.startColor;
            set
            {
                // Module structs are handles onto the particle system, so setting a field on this
                // local copy takes effect without writing it back.
                var main = Effect.main;
                main.startColor = value;
            }
        }

        /// <summary>
        /// Set-only, so the value can be read back only from the particle system's emission module,
        /// as PrintSparks does.
        /// </summary>
        public float EmissionRate
        {
            set
            {
                var emission = Effect.emission;
                emission.rateOverTimeMultiplier = value;
            }
        }

        public bool IsLooping
        {
            set
            {
                var main = Effect.main;
                main.loop = value;
            }
        }

        /// <summary>
        /// Looked up on every access, so a ParticleSystem must sit on the same object; SparksObject
        /// adds it before Sparks.
        /// </summary>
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
    }
}
