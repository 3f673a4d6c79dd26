/*
 * Keeps an Explosion's force, radius and fire setting in step across the network, with the server
 * as the only writer. Each physics step, the server copies local changes into the network
 * variables. When its Explosion raises Activated, the server tells clients to play. Clients copy
 * incoming values into their own Explosion and play when called. Every handler relies on the
 * Explosion cached in OnNetworkSpawn.
 */
namespace Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7
{
    using Unity.Netcode;
    using UnityEngine;
    
    public class NetworkExplosion: NetworkBehaviour
    {
        public NetworkVariable<float> ExplosionForce = new NetworkVariable<float>(default, NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission.Server);
        public NetworkVariable<float> ExplosionRadius = new NetworkVariable<float>(default, NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission.Server);
        /// <summary>
        /// Starts as WithFire until the server seeds it from its Explosion at spawn.
        /// </summary>
        public NetworkVariable<ExplosionFirePresence> FirePresence = new NetworkVariable<ExplosionFirePresence>(ExplosionFirePresence.WithFire, NetworkVariableReadPermission.Everyone, NetworkVariableWritePermission.Server);
        
        private Explosion _targetBehaviour;

        public override void OnNetworkSpawn ()
        {
            _targetBehaviour = GetComponent<Explosion>();
            
            // Only the server writes these variables, so it seeds them from the local Explosion
            // and listens for activation. Clients take the spawn values, then mirror value changes
            // into their Explosion.
            if (IsServer)
            {
                ExplosionForce.Value = _targetBehaviour.ExplosionForce;
                ExplosionRadius.Value = _targetBehaviour.ExplosionRadius;
                FirePresence.Value = _targetBehaviour.FirePresence;
                _targetBehaviour.Activated += OnActivated;
            }
            else
            {
                _targetBehaviour.ExplosionForce = ExplosionForce.Value;
                _targetBehaviour.ExplosionRadius = ExplosionRadius.Value;
                _targetBehaviour.FirePresence = FirePresence.Value;
                ExplosionForce.OnValueChanged += OnExplosionForceChanged;
                ExplosionRadius.OnValueChanged += OnExplosionRadiusChanged;
                FirePresence.OnValueChanged += OnFirePresenceChanged;
            }
        }
        
        private void OnFirePresenceChanged(ExplosionFirePresence previousValue, ExplosionFirePresence newValue)
        {
            _targetBehaviour.FirePresence = newValue;
        }
        
        /// <summary>
        /// Forwards the server's activation to clients as a reliable RPC.
        /// </summary>
        private void OnActivated ()
        {
            PlayOnClientRpc();
        }
        
        [ClientRpc(Delivery = RpcDelivery.Reliable)]
        private void PlayOnClientRpc ()
        {
            // Returns early when there is no network manager or it is not listening.
            if (NetworkManager?.IsListening != true)
                return;
            
            // The server's own Explosion raised Activated, so only non-server peers call Play
            // here.
            if (IsServer)
                return;

            _targetBehaviour.Play ();
        }

        private void OnExplosionForceChanged (float oldValue, float newValue)
        {
            _targetBehaviour.ExplosionForce = newValue;
        }
        
        private void OnExplosionRadiusChanged (float oldValue, float newValue)
        {
            _targetBehaviour.ExplosionRadius = newValue;
        }

        private void FixedUpdate ()
        {
            if (!IsServer)
                return;

            // A 0.001 tolerance keeps float noise from being resent every step. A change from 5.0
            // to 5.0005 is not sent, but a change from 5.0 to 5.002 is.
            if (Mathf.Abs(ExplosionForce.Value - _targetBehaviour.ExplosionForce) > .001f)
                ExplosionForce.Value = _targetBehaviour.ExplosionForce;
            
            if (Mathf.Abs(ExplosionRadius.Value - _targetBehaviour.ExplosionRadius) > .001f)
                ExplosionRadius.Value = _targetBehaviour.ExplosionRadius;
            
            // The enum is compared exactly, so any change is sent.
            if (FirePresence.Value != _targetBehaviour.FirePresence)
                FirePresence.Value = _targetBehaviour.FirePresence;
        }

        public override void OnDestroy ()
        {
            // Unsubscribes along the same server and client split used at spawn, so each side
            // removes only the handlers it added.
            if (IsServer)
            {
                _targetBehaviour.Activated -= OnActivated;
            }
            else
            {
                ExplosionForce.OnValueChanged -= OnExplosionForceChanged;
                ExplosionRadius.OnValueChanged -= OnExplosionRadiusChanged;
                FirePresence.OnValueChanged -= OnFirePresenceChanged;
            }
        }
    }
}
