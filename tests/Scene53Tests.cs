/*
 * Drives scene 53 end to end, reaching its objects by numeric id through Collection. The
 * constructor clears any requested scene, builds the scene and runs five frames; ThrowGrenade
 * grabs object 79, uses it and runs two frames. The tests put objects into zones 44, 60 and 81 and
 * check what a thrown grenade sets off, when it returns to object 46, and when zone 81 requests a
 * reload.
 */
using Evvavo;
using Evvavo.Core.Behaviours.ConstructorLib;
using Evvavo.Types.ExplosionTrial_f8cd8f3562184575b39ccd80daad12bc;
using Evvavo.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class Scene53Tests : SceneTest
    {
        private const string ReloadedScene = "38e13c07-3306-4844-870e-105b11e708db";

        public Scene53Tests()
        {
            // RequestedSceneId is static, so it is cleared here to keep a request from an earlier
            // test from deciding these asserts.
            Scene.RequestedSceneId = null;
            Scenes.Scene53();
            Engine.RunFrames(5);
        }

        private static InteractionBehaviour Grenade => Collection.Get(79).GetBehaviour<InteractionBehaviour>();
        private static bool Active(int id) => Collection.Get(id).gameObject.activeSelf;
        private static Vector3 Position(int id) => Collection.Get(id).gameObject.transform.position;
        private static bool Exploded => Scenes.Effect(((ExplosionTrialWrapper)Collection.Get(45)).Explosion_0, "Small").isPlaying;
        private static bool Running(int id) => ((LoopWrapper)Collection.Get(id)).IsRunning;

        private static void ThrowGrenade()
        {
            // Use throws the grenade only once it is held; the second test shows Use without Grab
            // leaves it at rest.
            Grenade.Grab("right hand");
            Grenade.Use();
            Engine.RunFrames(2);
        }

        [Fact]
        public void TheWholeFlowFromStartUpToTheTankStopped()
        {
            Assert.Equal(Player.AllowedStates.Prohibited, ((PlayerWrapper)Collection.Get(2)).IsTeleportationAllowed);
            Assert.True(Position(48).z > 30);
            Assert.Equal(Position(82), Position(80));

            Scenes.PutInto(81, 2);
            Engine.RunFrames();
            Assert.Equal(ReloadedScene, Scene.RequestedSceneId);

            ThrowGrenade();
            Assert.False(Grenade.IsGrabbed());
            Assert.Equal(Quaternion.Euler(0, 90, 0), Grenade.transform.rotation);
            Assert.True(Collection.Get(79).GetBehaviour<Rigidbody>().velocity.x > 0);

            // The explosion plays at the grenade's position and the grenade is hidden; after 55
            // more frames it is back at object 46 with zero velocity.
            Scenes.PutInto(44, 79);
            Assert.True(Exploded);
            Assert.Equal(Position(79), Position(45));
            Assert.False(Active(79));
            Engine.RunFrames(55);
            Assert.True(Active(79));
            Assert.Equal(Position(46), Position(79));
            Assert.Equal(Vector3.zero, Collection.Get(79).GetBehaviour<Rigidbody>().velocity);

            ThrowGrenade();
            Scenes.PutInto(60, 79);
            Engine.RunFrames(2);
            // Position is sampled after two frames and again ten frames later; equal values show
            // object 48 has stopped moving.
            var tankStoppedAt = Position(48);
            Engine.RunFrames(10);
            Assert.Equal(tankStoppedAt, Position(48));
            Assert.Equal(Position(60), Position(45));
            Assert.False(Running(59));
            Assert.False(Running(152));
            Assert.False(Active(49) || Active(52) || Active(80));
            Assert.True(Active(50) && Active(54) && Active(62) && Active(63));
        }

        [Fact]
        public void AnUnarmedGrenadeOrAnotherObjectInAZoneSetsOffNothing()
        {
            Grenade.Use();
            Engine.RunFrames(2);
            Assert.Equal(Vector3.zero, Collection.Get(79).GetBehaviour<Rigidbody>().velocity);

            // Before any throw the grenade in zone 44 or 60 does nothing; after a throw, objects 2
            // and 82 in those zones do nothing either.
            Scenes.PutInto(44, 79);
            Scenes.PutInto(60, 79);
            ThrowGrenade();
            Scenes.PutInto(44, 2);
            Scenes.PutInto(60, 82);
            Engine.RunFrames(2);

            Assert.False(Exploded);
            Assert.True(Active(79));
            Assert.True(Running(59));
            Assert.True(Active(49));
        }

        [Fact]
        public void TheGrenadeIsBackAtObject46OnlyAfterASecond()
        {
            ThrowGrenade();
            Scenes.PutInto(44, 79);

            // Still hidden and away from object 46 after 45 frames, back after 55: the return
            // falls between the two.
            Engine.RunFrames(45);
            Assert.False(Active(79));
            Assert.NotEqual(Position(46), Position(79));
            Engine.RunFrames(10);
            Assert.True(Active(79));
            Assert.Equal(Position(46), Position(79));
        }

        [Fact]
        public void Zone81DoesNotReloadTheSceneOnceTheGunHasStopped()
        {
            ThrowGrenade();
            Scenes.PutInto(60, 79);
            Engine.RunFrames(2);

            Scenes.PutInto(81, 2);
            Engine.RunFrames(2);

            Assert.Null(Scene.RequestedSceneId);
        }
    }
}
