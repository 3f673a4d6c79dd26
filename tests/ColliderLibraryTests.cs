/*
 * Checks a collider behaviour that, on entering Development mode, moves its collider from its own
 * parent to a separate parent object at a saved world pose and hides a preview object, then undoes
 * both in Edit mode. The clone hooks come as a pair: BeforeCreatingClone returns the collider to
 * its own parent and AfterCreatingClone moves it out again. Other tests cover a turned parent, a
 * missing parent, the obstacle flag and SetWorldTransformation.
 */
using ColliderLibrary;
using Evvavo;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class ColliderLibraryTests : SceneTest
    {
        /// <summary>
        /// Passes when the two points lie less than 1e-4 apart, so float rounding from reparenting
        /// doesn't fail the test.
        /// </summary>
        private static void AssertNear(Vector3 expected, Vector3 actual) =>
            Assert.True((expected - actual).magnitude < 1e-4f, $"expected {expected}, got {actual}");

        /// <summary>
        /// Compares by absolute dot product, so q and -q, which are the same rotation, both pass:
        /// identical unit quaternions give 1, a negated one gives -1, whose absolute value is also
        /// 1.
        /// </summary>
        private static void AssertNear(Quaternion expected, Quaternion actual) =>
            Assert.True(Mathf.Abs(expected.x * actual.x + expected.y * actual.y + expected.z * actual.z + expected.w * actual.w) > 0.9999f,
                $"expected {expected}, got {actual}");

        [Fact]
        public void LeavingEditModeMovesTheColliderUnderTheParentAtItsSavedPoseAndCloningKeepsItsOwnParent()
        {
            var behaviour = Scenes.ColliderScene();
            var collider = behaviour.TargetCollider.transform;
            // Kept so the asserts can check that the collider returns to this exact transform, not
            // just one with the same name.
            var ownParent = collider.parent;
            Assert.True(behaviour.PreviewObject.activeSelf);

            ProjectData.SwitchMode(GameMode.Development);
            Assert.Equal("parent object", collider.parent.gameObject.name);
            AssertNear(new Vector3(5, 0, -2), collider.position);
            AssertNear(Quaternion.Euler(0, 90, 0), collider.rotation);
            Assert.False(behaviour.PreviewObject.activeSelf);

            behaviour.BeforeCreatingClone();
            Assert.Same(ownParent, collider.parent);
            behaviour.AfterCreatingClone(new Wrapper(new GameObject("clone")));
            Assert.Equal("parent object", collider.parent.gameObject.name);

            ProjectData.SwitchMode(GameMode.Edit);
            Assert.Same(ownParent, collider.parent);
            Assert.True(behaviour.PreviewObject.activeSelf);
        }

        [Fact]
        public void AParentTurnedAboutAnotherAxisThanItsSavedTurnKeepsTheCollidersSavedRelativePose()
        {
            var behaviour = Scenes.ColliderScene();
            // Changes the saved rotation of the "parent" entry before the mode switch reads it;
            // with a 90 degree turn about x, the collider still lands at (5, 0, -2) but its world
            // rotation becomes Euler(-90, 90, 0).
            ProjectData.CurrentScene.SceneObjects[0].Data.Transform["parent"].RotationDT = Quaternion.Euler(90, 0, 0);

            ProjectData.SwitchMode(GameMode.Development);

            AssertNear(new Vector3(5, 0, -2), behaviour.TargetCollider.transform.position);
            AssertNear(Quaternion.Euler(-90, 90, 0), behaviour.TargetCollider.transform.rotation);
        }

        [Fact]
        public void TheObstacleFlagIsTheInverseOfTriggerAndTheBehaviourSwitchesTheCollider()
        {
            var behaviour = Scenes.ColliderScene();

            // The setter writes the inverse into isTrigger, and the getter reads the inverse back,
            // as the next asserts show in both directions.
            behaviour.IsObstacle = false;
            Assert.True(behaviour.TargetCollider.isTrigger);
            behaviour.TargetCollider.isTrigger = false;
            Assert.True(behaviour.IsObstacle);

            behaviour.enabled = false;
            Assert.False(behaviour.TargetCollider.enabled);
            behaviour.enabled = true;
            Assert.True(behaviour.TargetCollider.enabled);
        }

        [Fact]
        public void WithoutAParentControllerTheColliderStaysWhereItIs()
        {
            // With no parent controller the mode switch leaves the collider under its own parent
            // at (3, 0, 0) but still hides the preview.
            var behaviour = Scenes.ColliderScene(withParent: false);
            var collider = behaviour.TargetCollider.transform;
            var ownParent = collider.parent;

            ProjectData.SwitchMode(GameMode.Development);

            Assert.Same(ownParent, collider.parent);
            AssertNear(new Vector3(3, 0, 0), collider.position);
            Assert.False(behaviour.PreviewObject.activeSelf);
        }

        [Fact]
        public void SetWorldTransformationGivesTheWorldPoseAndScaleUnderAMovedTurnedScaledParent()
        {
            var parent = new GameObject("parent");
            parent.transform.position = new Vector3(10, -1, 4);
            parent.transform.rotation = Quaternion.Euler(20, 45, 0);
            parent.transform.localScale = new Vector3(2, 2, 2);
            var placed = new GameObject("placed");
            placed.transform.SetParent(parent.transform);

            // The parent has scale 2, so a world scale of 0.5 needs a local scale of 0.25; the
            // asserts check world values, not local ones.
            placed.SetWorldTransformation(new Vector3(1, 2, 3), Quaternion.Euler(0, 30, 10), new Vector3(0.5f, 0.5f, 0.5f));

            Assert.Same(parent.transform, placed.transform.parent);
            AssertNear(new Vector3(1, 2, 3), placed.transform.position);
            AssertNear(Quaternion.Euler(0, 30, 10), placed.transform.rotation);
            AssertNear(new Vector3(0.5f, 0.5f, 0.5f), placed.transform.lossyScale);
        }
    }
}
