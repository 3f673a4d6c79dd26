/*
 * Mirrors a Fire component's color tint, particle speed and live time from the server to clients
 * over Netcode, and relays its play and stop calls. On spawn the server seeds three network
 * variables from its Fire and subscribes to the Fire's play and stop events, turning each into a
 * client RPC. Clients apply the current values and then follow change callbacks. Each fixed step
 * the server polls its Fire and writes a variable only when the value has moved past a 0.001
 * tolerance. OnDestroy detaches the handlers that the same side attached at spawn.
 */
using System;
using Unity.Netcode;
using UnityEngine;

namespace Evvavo.Types.Fire_495fc9f5a2c341d4b55648c57c1ea8c9
{
    public class NetworkFire : NetworkBehaviour
    {
        /// <summary>
        /// Fire on the same GameObject, looked up in OnNetworkSpawn; the other methods rely on that
        /// having run.
        /// </summary>
        private Fire _targetBehaviour;

        public NetworkVariable<Color> Color = new NetworkVariable<Color>();
        public NetworkVariable<float> Speed = new NetworkVariable<float>();
        public NetworkVariable<float> LiveTime = new NetworkVariable<float>();

        public override void OnNetworkSpawn()
        {
            _targetBehaviour = GetComponent<Fire>();

            // Only the server may write these variables; it seeds them from its local Fire so
            // clients get its values on spawn, apply them, then follow their changes.
            if (IsServer)
            {
                Color.Value = _targetBehaviour.ColorTint;
                Speed.Value = _targetBehaviour.SpeedOfParticles;
                LiveTime.Value = _targetBehaviour.LiveTime;

                _targetBehaviour.PlayCalled += OnPlay;
                _targetBehaviour.StopCalled += OnStop;
            }
            else
            {
                _targetBehaviour.ColorTint = Color.Value;
                _targetBehaviour.SetSpeedFactor(Speed.Value);
                _targetBehaviour.SetLiveTimeFactor(LiveTime.Value);
                Color.OnValueChanged += OnColorChanged;
                Speed.OnValueChanged += OnSpeedChanged;
                LiveTime.OnValueChanged += OnLiveTimeChanged;
            }
        }

        private void OnStop()
        {
            StopClientRpc();
        }

        private void OnPlay()
        {
            PlayClientRpc();
        }

        [ClientRpc]
        private void PlayClientRpc()
        {
            // A host is both server and client and receives this RPC too; returning keeps its
            // Fire, which raised the event, from being played a second time.
            if (IsServer) return;

            _targetBehaviour.Play();
        }

        [ClientRpc]
        private void StopClientRpc()
        {
            if (IsServer) return;

            _targetBehaviour.Stop();
        }

        private void OnLiveTimeChanged(float previousValue, float newValue)
        {
            _targetBehaviour.SetLiveTimeFactor(newValue);
        }

        private void OnSpeedChanged(float previousValue, float newValue)
        {
            _targetBehaviour.SetSpeedFactor(newValue);
        }

        private void OnColorChanged(Color previousValue, Color newValue)
        {
            _targetBehaviour.ColorTint = newValue;
        }

        private void FixedUpdate()
        {
            if (!IsServer) return;

            // Exact float equality would resend on tiny drift, so a tolerance is used; r 0.5
            // against 0.5004 counts as equal and nothing is written.
            if (!IsEqual(_targetBehaviour.ColorTint, Color.Value))
            {
                Color.Value = _targetBehaviour.ColorTint;
            }

            // For example, 2.0 against 2.0005 differs by 0.0005 and is skipped, while 2.002
            // differs by 0.002 and is sent.
            if (Math.Abs(_targetBehaviour.LiveTime - LiveTime.Value) > 0.001f)
            {
                LiveTime.Value = _targetBehaviour.LiveTime;
            }

            if (Math.Abs(_targetBehaviour.SpeedOfParticles - Speed.Value) > 0.001f)
            {
                Speed.Value = _targetBehaviour.SpeedOfParticles;
            }
        }

        /// <summary>
        /// True only when every one of the four channels differs by less than 0.001.
        /// </summary>
        private bool IsEqual(Color first, Color second)
        {
            var rEqual = Math.Abs(first.r - second.r) < 0.001f;
            var gEqual = Math.Abs(first.g - second.g) < 0.001f;
            var bEqual = Math.Abs(first.b - second.b) < 0.001f;
            var aEqual = Math.Abs(first.a - second.a) < 0.001f;

            return rEqual && gEqual && bEqual && aEqual;
        }

        public override void OnDestroy()
        {
            // Branches on the same IsServer test as OnNetworkSpawn, so each side removes only the
            // handlers it added.
            if (IsServer)
            {
                _targetBehaviour.PlayCalled -= OnPlay;
                _targetBehaviour.StopCalled -= OnStop;
            }
            else
            {
                Color.OnValueChanged -= OnColorChanged;
                Speed.OnValueChanged -= OnSpeedChanged;
                LiveTime.OnValueChanged -= OnLiveTimeChanged;
            }
        }
    }
}
