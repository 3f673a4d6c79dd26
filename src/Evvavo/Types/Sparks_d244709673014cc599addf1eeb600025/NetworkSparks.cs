/*
 * Mirrors a Sparks component across the network with Unity Netcode, with the server holding the
 * tint and relaying play and stop to clients. On spawn the server seeds the networked Color from
 * its local tint and subscribes to the component's play and stop events, forwarding each as a
 * client RPC. Clients copy the current Color and then follow its changes. Each server FixedUpdate
 * pushes the local tint into Color when any channel differs by 0.001 or more. OnDestroy removes
 * the handlers that the matching spawn branch added.
 */
using Unity.Netcode;
using UnityEngine;
using Evvavo;

namespace Evvavo.Types.Sparks_d244709673014cc599addf1eeb600025
{
    public class NetworkSparks : NetworkBehaviour
    {
        public NetworkVariable<Color> Color = new NetworkVariable<Color>();

        private Sparks _targetBehaviour;

        public override void OnNetworkSpawn()
        {
            _targetBehaviour = GetComponent<Sparks>();

            if (IsServer)
            {
                Color.Value = _targetBehaviour.ColorTint;

                _targetBehaviour.PlayCalled += OnPlayCalled;
                _targetBehaviour.StopCalled += OnStopCalled;
            }
            else
            {
                _targetBehaviour.ColorTint = Color.Value;
                Color.OnValueChanged += OnColorValueChanged;
            }
        }

        private void OnStopCalled()
        {
            StopClientRpc();
        }

        private void OnPlayCalled()
        {
            PlayClientRpc();
        }

        [ClientRpc]
        private void PlayClientRpc()
        {
            // A host is also a client and receives this RPC, so returning here stops it from
            // playing the effect that raised the event a second time.
            if (IsServer)
                return;

            _targetBehaviour.Play();
        }

        [ClientRpc]
        private void StopClientRpc()
        {
            if (IsServer)
                return;

            _targetBehaviour.Stop();
        }

        private void OnColorValueChanged(Color previousValue, Color newValue)
        {
            _targetBehaviour.ColorTint = newValue;
        }
        
        private void FixedUpdate()
        {
            if (!IsServer)
                return;

            if (!IsEqual(_targetBehaviour.ColorTint, Color.Value))
            {
                Color.Value = _targetBehaviour.ColorTint;
            }
        }

        private bool IsEqual(Color first, Color second)
        {
            // Uses a per-channel tolerance rather than exact equality: for example, r values of
            // 0.5000 and 0.5005 count as equal, so float drift does not rewrite Color.
            bool r = Mathf.Abs(first.r - second.r) < 0.001f;
            bool g = Mathf.Abs(first.g - second.g) < 0.001f;
            bool b = Mathf.Abs(first.b - second.b) < 0.001f;
            bool a = Mathf.Abs(first.a - second.a) < 0.001f;
            return r && g && b && a;
        }

        public override void OnDestroy()
        {
            if (IsServer)
            {
                _targetBehaviour.PlayCalled -= OnPlayCalled;
                _targetBehaviour.StopCalled -= OnStopCalled;
            }
            else
            {
                Color.OnValueChanged -= OnColorValueChanged;
            }
        }
    }
}
