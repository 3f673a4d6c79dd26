/*
 * Checks an Explosion component and its trial wrapper: the wrapper's variables, setters, Play and
 * Activated event reach the inner Explosion; a radius marker shows by editor flag and then by
 * mode. Server values and Play reach a spawned client until shutdown, and Play pushes a body
 * inside the radius but not one outside, with fire only when set.
 */
using Evvavo;
using Evvavo.Types.ExplosionTrial_f8cd8f3562184575b39ccd80daad12bc;
using Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class ExplosionTests : SceneTest
    {
        /// <summary>
        /// Prefix of the full type names used as DynamicValueDictionary keys; the enum and member
        /// name are appended, as in ExplosionType.Medium.
        /// </summary>
        private const string Names = "Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.";

        [Fact]
        public void TheWrappersVariablesActionsAndEventReachTheExplosion()
        {
            var trial = new ExplosionTrialWrapper(Scenes.ExplosionTrialObject("explosion trial"));
            var activations = 0;
            trial.Activated += () => activations++;

            trial.ExplosionForce = 7;
            trial.ExplosionRadius = 3;
            // The setters take the value looked up by name, so the later asserts also check that
            // each name maps to its own enum member.
            trial.SetExplosionType(DynamicValueDictionary.Get(Names + "ExplosionType.Medium"));
            trial.SetFirePresence(DynamicValueDictionary.Get(Names + "ExplosionFirePresence.WithoutFire"));
            trial.Play();

            Assert.Equal(7, trial.Explosion_0.ExplosionForce);
            Assert.Equal(3, trial.Explosion_0.ExplosionRadius);
            Assert.Equal(ExplosionFirePresence.WithoutFire, trial.Explosion_0.FirePresence);
            Assert.True(Scenes.Effect(trial.Explosion_0, "Medium").isPlaying);
            Assert.False(Scenes.Effect(trial.Explosion_0, "Small").isPlaying);
            Assert.Equal(1, activations);
            Assert.Equal(ExplosionType.Small, DynamicValueDictionary.Get(Names + "ExplosionType.Small"));
            Assert.Equal(ExplosionType.Big, DynamicValueDictionary.Get(Names + "ExplosionType.Big"));
            Assert.Equal(ExplosionFirePresence.WithFire, DynamicValueDictionary.Get(Names + "ExplosionFirePresence.WithFire"));
        }

        [Fact]
        public void TheRadiusMarkerIsTwiceTheRadiusShownInTheDesktopEditorThenOnlyInDevelopment()
        {
            // The flag is set before each object is created and frames run, so each object keeps
            // the flag that held when it started; only the first shows its marker.
            ProjectData.IsDesktopEditor = true;
            var shownAtStart = new ExplosionTrialWrapper(Scenes.ExplosionTrialObject("explosion trial"));
            Engine.RunFrames();
            ProjectData.IsDesktopEditor = false;
            var hiddenAtStart = new ExplosionTrialWrapper(Scenes.ExplosionTrialObject("explosion trial"));
            Engine.RunFrames();
            var marker = shownAtStart.Explosion_0.transform.Find("radius marker");

            Assert.True(marker.gameObject.activeSelf);
            Assert.False(hiddenAtStart.Explosion_0.transform.Find("radius marker").gameObject.activeSelf);

            shownAtStart.ExplosionRadius = 4;
            // The marker is scaled to the diameter: radius 4 gives a local scale of 8 on every
            // axis.
            Assert.Equal(new Vector3(8, 8, 8), marker.localScale);

            // After a mode switch the marker follows the mode instead of the start-up flag: shown
            // in Development, hidden again in Edit.
            ProjectData.SwitchMode(GameMode.Development);
            Assert.True(marker.gameObject.activeSelf);
            ProjectData.SwitchMode(GameMode.Edit);
            Assert.False(marker.gameObject.activeSelf);
        }

        [Fact]
        public void TheServersValuesAndActivationsReachTheClientUntilShutdown()
        {
            var server = Scenes.ExplosionTrialObject("explosion trial").GetComponentInChildren<Explosion>();
            var client = Scenes.ExplosionTrialObject("explosion trial").GetComponentInChildren<Explosion>();
            var network = Scenes.StartHost();
            network.Spawn(server.gameObject, client.gameObject);

            server.ExplosionForce = 12;
            server.ExplosionRadius = 6;
            server.FirePresence = ExplosionFirePresence.WithoutFire;
            // Value changes reach the client only after frames run, whereas Play below is checked
            // without one.
            Engine.RunFrames();
            Assert.Equal(12, client.ExplosionForce);
            Assert.Equal(6, client.ExplosionRadius);
            Assert.Equal(ExplosionFirePresence.WithoutFire, client.FirePresence);

            server.Play();
            Assert.True(Scenes.Effect(client, "Small").isPlaying);

            // The client effect is stopped first, so a false result can only come from the second
            // Play not being forwarded after Shutdown.
            Scenes.Effect(client, "Small").Stop();
            network.Shutdown();
            server.Play();
            Assert.False(Scenes.Effect(client, "Small").isPlaying);
        }

        [Fact]
        public void AClientSpawnedAfterTheServerSetItsValuesStartsWithThem()
        {
            var server = Scenes.ExplosionTrialObject("explosion trial").GetComponentInChildren<Explosion>();
            var client = Scenes.ExplosionTrialObject("explosion trial").GetComponentInChildren<Explosion>();
            server.ExplosionForce = 12;
            server.ExplosionRadius = 6;
            server.FirePresence = ExplosionFirePresence.WithoutFire;

            // Values are set before spawning and no frames run, so the client must receive them as
            // part of the spawn.
            Scenes.StartHost().Spawn(server.gameObject, client.gameObject);

            Assert.Equal(12, client.ExplosionForce);
            Assert.Equal(6, client.ExplosionRadius);
            Assert.Equal(ExplosionFirePresence.WithoutFire, client.FirePresence);
        }

        [Fact]
        public void PlayPushesOnlyBodiesWithinTheRadiusAndPlaysFireOnlyWithFire()
        {
            var explosion = Scenes.ExplosionTrialObject("explosion trial").GetComponentInChildren<Explosion>();
            // Bodies 3 and 6 units up sit either side of radius 5, so only the first should move;
            // the second keeps zero velocity.
            var inside = Scenes.Body("body", new Vector3(0, 3, 0));
            var outside = Scenes.Body("body", new Vector3(0, 6, 0));
            explosion.ExplosionForce = 10;
            explosion.ExplosionRadius = 5;

            explosion.SetFirePresence(ExplosionFirePresence.WithoutFire);
            explosion.Play();
            Assert.False(Scenes.Effect(explosion, "fire").isPlaying);
            Assert.True(inside.velocity.y > 0);
            Assert.Equal(Vector3.zero, outside.velocity);

            explosion.SetFirePresence(ExplosionFirePresence.WithFire);
            explosion.Play();
            Assert.True(Scenes.Effect(explosion, "fire").isPlaying);
        }
    }
}
