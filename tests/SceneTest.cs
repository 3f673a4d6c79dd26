using Evvavo;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Each test starts on an empty engine in edit mode, out of the desktop editor.</summary>
    public abstract class SceneTest
    {
        protected SceneTest()
        {
            Engine.Reset();
            ProjectData.SwitchMode(GameMode.Edit);
            ProjectData.IsDesktopEditor = false;
        }
    }
}
