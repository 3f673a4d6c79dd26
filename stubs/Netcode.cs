// Stand-in for Unity's Netcode for GameObjects (Unity.Netcode): one process holds the server copy of
// an object and its client copies, spawned together by NetworkManager.Spawn (the stand-in's own call).
// A server write of a NetworkVariable reaches the same variable on every client copy; a [ClientRpc]
// method called on the server copy also runs on every client copy, through a Lib.Harmony prefix
// patched at spawn, in place of the code that Netcode generates for RPCs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using HarmonyLib;
using UnityEngine;

namespace Unity.Netcode
{
    public enum NetworkVariableReadPermission
    {
        Everyone
    }

    public enum NetworkVariableWritePermission
    {
        Server
    }

    public enum RpcDelivery
    {
        Reliable
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class ClientRpcAttribute : Attribute
    {
        public RpcDelivery Delivery { get; set; } = RpcDelivery.Reliable;
    }

    internal interface INetworkVariable
    {
        void Link(object clientCopy);
    }

    public class NetworkVariable<T> : INetworkVariable
    {
        public delegate void OnValueChangedDelegate(T previousValue, T newValue);

        public OnValueChangedDelegate OnValueChanged;
        private readonly List<NetworkVariable<T>> _clientCopies = new List<NetworkVariable<T>>();
        private T _value;

        public NetworkVariable(T value = default,
            NetworkVariableReadPermission readPerm = NetworkVariableReadPermission.Everyone,
            NetworkVariableWritePermission writePerm = NetworkVariableWritePermission.Server)
        {
            _value = value;
        }

        /// <summary>A new value is applied here and on every client copy, each raising OnValueChanged.</summary>
        public T Value
        {
            get => _value;
            set
            {
                if (EqualityComparer<T>.Default.Equals(_value, value))
                    return;
                foreach (var variable in _clientCopies.Prepend(this))
                {
                    var previous = variable._value;
                    variable._value = value;
                    variable.OnValueChanged?.Invoke(previous, value);
                }
            }
        }

        /// <summary>The spawn's initial value arrives without OnValueChanged.</summary>
        void INetworkVariable.Link(object clientCopy)
        {
            var copy = (NetworkVariable<T>)clientCopy;
            copy._value = _value;
            _clientCopies.Add(copy);
        }
    }

    public class NetworkBehaviour : MonoBehaviour
    {
        internal readonly List<NetworkBehaviour> ClientCopies = new List<NetworkBehaviour>();
        public bool IsServer { get; internal set; }
        public NetworkManager NetworkManager { get; internal set; }

        public virtual void OnNetworkSpawn()
        {
        }

        public virtual void OnDestroy()
        {
        }
    }

    public class NetworkManager : MonoBehaviour
    {
        private static readonly Harmony Harmony = new Harmony("stubs.netcode");
        private static readonly HashSet<MethodInfo> Patched = new HashSet<MethodInfo>();
        public bool IsListening { get; private set; }

        public bool StartHost() => IsListening = true;

        public void Shutdown() => IsListening = false;

        /// <summary>
        /// Stand-in only: spawns the server copy of an object with its client copies. Each copy's
        /// network behaviours are matched by their order on the object.
        /// </summary>
        public void Spawn(GameObject server, params GameObject[] clients)
        {
            var serverBehaviours = server.GetComponents<NetworkBehaviour>();
            for (var i = 0; i < serverBehaviours.Length; i++)
            {
                var behaviour = serverBehaviours[i];
                var copies = clients.Select(c => c.GetComponents<NetworkBehaviour>()[i]).ToList();
                behaviour.IsServer = true;
                behaviour.ClientCopies.AddRange(copies);
                foreach (var method in behaviour.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                             .Where(m => m.IsDefined(typeof(ClientRpcAttribute)) && Patched.Add(m)))
                    Harmony.Patch(method, prefix: new HarmonyMethod(typeof(NetworkManager).GetMethod(nameof(ClientRpcPrefix), BindingFlags.Static | BindingFlags.NonPublic)));
                foreach (var field in behaviour.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                             .Where(f => typeof(INetworkVariable).IsAssignableFrom(f.FieldType)))
                    foreach (var copy in copies)
                        ((INetworkVariable)field.GetValue(behaviour)).Link(field.GetValue(copy));
                foreach (var copy in copies.Prepend(behaviour))
                {
                    copy.NetworkManager = this;
                    copy.OnNetworkSpawn();
                }
            }
        }

        /// <summary>A client RPC called on the server copy runs on each client copy, then on the server copy.</summary>
        private static bool ClientRpcPrefix(NetworkBehaviour __instance, MethodBase __originalMethod, object[] __args)
        {
            if (__instance.IsServer)
                foreach (var copy in __instance.ClientCopies)
                    __originalMethod.Invoke(copy, __args);
            return true;
        }
    }
}
