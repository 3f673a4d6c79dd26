/*
 * Checks that each Tigr wrapper, given an object built by Scenes.Build, exposes its component
 * found under the descriptor, including on an inactive object, plus the descriptor itself, and
 * that an object holding another Tigr type makes the wrapper throw.
 */
using System;
using Evvavo.Types.TigrKorpus_397a04deba5741d699abbdfc0a86efda;
using Evvavo.Types.TigrTrakAnim_a733e9135a20463d9ca94d7b5276548a;
using Evvavo.Types.TigrTrak_58291a05df3441718b8a22cff97ed302;
using Xunit;

namespace Tests
{
    public class TigrWrapperTests : SceneTest
    {
        [Fact]
        public void EachWrapperFindsItsObjectUnderTheDescriptor()
        {
            var korpusObject = Scenes.Build("korpus", body => body.AddComponent<TigrKorpus>());
            var trakObject = Scenes.Build("trak", body => body.AddComponent<TigrTrak>());
            var animObject = Scenes.Build("anim", body =>
            {
                body.AddComponent<TigrTrakAnim>();
                // Deactivated so the check covers a component on an inactive object; the result is
                // compared against an include-inactive lookup.
                body.SetActive(false);
            });

            var korpus = new TigrKorpusWrapper(korpusObject);
            var trak = new TigrTrakWrapper(trakObject);
            var anim = new TigrTrakAnimWrapper(animObject);

            Assert.Same(korpusObject.GetComponentInChildren<TigrKorpus>(true), korpus.TigrKorpus_0);
            Assert.Same(trakObject.GetComponentInChildren<TigrTrak>(true), trak.TigrTrak_0);
            Assert.NotNull(anim.TigrTrakAnim_0);
            Assert.Same(animObject.GetComponentInChildren<TigrTrakAnim>(true), anim.TigrTrakAnim_0);
            // The exposed descriptor is the one on the built object itself.
            Assert.Same(korpusObject.GetComponent<Evvavo.Public.EvvavoObjectDescriptor>(), korpus.EvvavoObjectDescriptor);
        }

        [Fact]
        public void AnotherTypeFirstUnderTheDescriptorMakesEachWrapperThrow()
        {
            var trakObject = Scenes.Build("trak", body => body.AddComponent<TigrTrak>());
            var korpusObject = Scenes.Build("korpus", body => body.AddComponent<TigrKorpus>());

            // Each wrapper fails with InvalidCastException at construction instead of holding a
            // null or wrong component.
            Assert.Throws<InvalidCastException>(() => new TigrKorpusWrapper(trakObject));
            Assert.Throws<InvalidCastException>(() => new TigrTrakWrapper(korpusObject));
            Assert.Throws<InvalidCastException>(() => new TigrTrakAnimWrapper(trakObject));
        }
    }
}
