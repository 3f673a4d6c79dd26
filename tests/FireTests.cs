/*
 * Checks a Fire component and its trial wrapper: the tint, speed and lifetime setters write both
 * the Fire's members and the particle system's main module, and Play and Stop drive the effect.
 * The network tests pair two copies through a host and check what the server forwards to the
 * client, when it arrives, and when it stops being sent.
 */
using Evvavo.Types.FireTrial_85cde56a15d8462fa0f9f7a7817006c5;
using Evvavo.Types.Fire_495fc9f5a2c341d4b55648c57c1ea8c9;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class FireTests : SceneTest
    {
        /// <summary>
        /// Builds two separate copies and spawns them on one host, returning the server's and the
        /// client's Fire.
        /// </summary>
        private static (Fire server, Fire client) SpawnWithClient()
        {
            var server = Scenes.FireTrialObject("fire trial").GetComponentInChildren<Fire>();
            var client = Scenes.FireTrialObject("fire trial").GetComponentInChildren<Fire>();
            Scenes.StartHost().Spawn(server.gameObject, client.gameObject);
            return (server, client);
        }

        [Fact]
        public void TheWrappersFiveActionsReachTheFireAndItsEffect()
        {
            var trial = new FireTrialWrapper(Scenes.FireTrialObject("fire trial"));
            var effect = trial.Fire_0.GetComponent<ParticleSystem>();

            // Each setter lands in two places: tint in ColorTint and startColor, speed in
            // SpeedOfParticles and simulationSpeed, lifetime factor in LiveTime and
            // startLifetimeMultiplier.
            trial.SetColorTint(0.2f, 0.4f, 0.6f, 0.8f);
            trial.SetSpeedFactor(3f);
            trial.SetLiveTimeFactor(0.25f);
            trial.Play();

            Assert.Equal(new Color(0.2f, 0.4f, 0.6f, 0.8f), trial.Fire_0.ColorTint);
            Assert.Equal(new Color(0.2f, 0.4f, 0.6f, 0.8f), effect.main.startColor);
            Assert.Equal(3f, trial.Fire_0.SpeedOfParticles);
            Assert.Equal(3f, effect.main.simulationSpeed);
            Assert.Equal(0.25f, trial.Fire_0.LiveTime);
            Assert.Equal(0.25f, effect.main.startLifetimeMultiplier);
            Assert.True(effect.isPlaying);
            trial.Stop();
            Assert.False(effect.isPlaying);
        }

        [Fact]
        public void TheServersChangesReachTheClientEachIntoItsOwnMember()
        {
            var (server, client) = SpawnWithClient();

            server.SetColorTint(0.9f, 0.1f, 0.1f, 1f);
            server.SetSpeedFactor(4f);
            server.SetLiveTimeFactor(0.5f);
            // Values reach the client only after frames run; Play and Stop below are checked
            // without one.
            Engine.RunFrames();

            Assert.Equal(new Color(0.9f, 0.1f, 0.1f, 1f), client.ColorTint);
            Assert.Equal(4f, client.SpeedOfParticles);
            Assert.Equal(0.5f, client.LiveTime);

            server.Play();
            Assert.True(client.GetComponent<ParticleSystem>().isPlaying);
            server.Stop();
            Assert.False(client.GetComponent<ParticleSystem>().isPlaying);
        }

        [Fact]
        public void AClientSpawnedAfterTheServerSetItsValuesStartsWithThem()
        {
            var server = Scenes.FireTrialObject("fire trial").GetComponentInChildren<Fire>();
            var client = Scenes.FireTrialObject("fire trial").GetComponentInChildren<Fire>();
            // Set before Spawn, so the client must receive them during spawning rather than as
            // later changes.
            server.SetColorTint(0.9f, 0.1f, 0.1f, 1f);
            server.SetSpeedFactor(4f);
            server.SetLiveTimeFactor(0.5f);

            Scenes.StartHost().Spawn(server.gameObject, client.gameObject);

            Assert.Equal(new Color(0.9f, 0.1f, 0.1f, 1f), client.ColorTint);
            Assert.Equal(4f, client.SpeedOfParticles);
            Assert.Equal(0.5f, client.LiveTime);
        }

        [Fact]
        public void AColourChannelChangedByLessThanAThousandthIsNotSentAgain()
        {
            var (server, client) = SpawnWithClient();
            server.SetColorTint(0.5f, 0.5f, 0.5f, 1f);
            Engine.RunFrames();

            // Red moves by 0.0005, below the 0.001 threshold, so nothing is sent and the client
            // keeps 0.5.
            server.SetColorTint(0.5005f, 0.5f, 0.5f, 1f);
            Engine.RunFrames();

            Assert.Equal(new Color(0.5f, 0.5f, 0.5f, 1f), client.ColorTint);
        }

        [Fact]
        public void OnceTheServersSyncIsDestroyedItsPlayNoLongerReachesTheClient()
        {
            var (server, client) = SpawnWithClient();

            // Only the sync component is removed; the Fire itself still plays locally, as the
            // first assert shows.
            Object.Destroy(server.GetComponent<NetworkFire>());
            server.Play();

            Assert.True(server.GetComponent<ParticleSystem>().isPlaying);
            Assert.False(client.GetComponent<ParticleSystem>().isPlaying);
        }
    }
}
