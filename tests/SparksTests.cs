/*
 * Checks that a Sparks server forwards its tint to a spawned client, both after frames run and at
 * spawn, that Play and Stop reach the client at once, and that the Test component copies its Emiss
 * and IsLooping fields onto the particle system each frame.
 */
using Evvavo.Types.Sparks_d244709673014cc599addf1eeb600025;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class SparksTests : SceneTest
    {
        [Fact]
        public void TheServersTintReachesTheClientAndPlayAndStopAreForwarded()
        {
            // The number and flag seed the Test component's Emiss and IsLooping, as the third
            // test's start values of 7 and false show.
            var server = Scenes.SparksObject("sparks", 1, true).GetComponentInChildren<Sparks>();
            var client = Scenes.SparksObject("sparks", 1, true).GetComponentInChildren<Sparks>();
            Scenes.StartHost().Spawn(server.gameObject, client.gameObject);

            server.ColorTint = new Color(0.3f, 0.2f, 0.1f, 1f);
            Engine.RunFrames();
            Assert.Equal(new Color(0.3f, 0.2f, 0.1f, 1f), client.ColorTint);

            server.Play();
            Assert.True(client.GetComponent<ParticleSystem>().isPlaying);
            server.Stop();
            Assert.False(client.GetComponent<ParticleSystem>().isPlaying);
        }

        [Fact]
        public void AClientSpawnedAfterTheServerSetItsTintStartsWithIt()
        {
            var server = Scenes.SparksObject("sparks", 1, true).GetComponentInChildren<Sparks>();
            var client = Scenes.SparksObject("sparks", 1, true).GetComponentInChildren<Sparks>();
            server.ColorTint = new Color(0.3f, 0.2f, 0.1f, 1f);

            Scenes.StartHost().Spawn(server.gameObject, client.gameObject);

            Assert.Equal(new Color(0.3f, 0.2f, 0.1f, 1f), client.ColorTint);
        }

        [Fact]
        public void TestCopiesItsFieldsOntoTheSparksEveryFrame()
        {
            var test = Scenes.SparksObject("sparks", 7, false).GetComponentInChildren<Test>();
            var effect = test.GetComponent<ParticleSystem>();

            // Copying happens per frame, so frames must run before the particle system reflects a
            // field, both at start and after each change.
            Engine.RunFrames();
            Assert.Equal(7, effect.emission.rateOverTimeMultiplier);
            Assert.False(effect.main.loop);

            test.Emiss = 30;
            test.IsLooping = true;
            Engine.RunFrames();
            Assert.Equal(30, effect.emission.rateOverTimeMultiplier);
            Assert.True(effect.main.loop);
        }
    }
}
