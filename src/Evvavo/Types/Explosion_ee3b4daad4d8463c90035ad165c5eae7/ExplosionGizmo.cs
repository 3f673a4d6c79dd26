/*
 * Shows a radius marker next to the particle system gizmo. At start the marker is visible only in
 * the desktop editor; after a mode switch it is visible only in Development mode.
 */
namespace Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7
{
    using ParticlesSystemLibrary;
    using UnityEngine;

    public class ExplosionGizmo : ParticleSystemGizmo
    {
        /// <summary>
        /// Marker whose uniform scale shows the explosion radius.
        /// </summary>
        [SerializeField] protected Transform radiusGizmo;

        protected override void Start()
        {
            base.Start();
            radiusGizmo.gameObject.SetActive(ProjectData.IsDesktopEditor);
        }

        public void SetRadius(float value)
        {
            // The scale is twice the radius, so a radius of 3 gives a scale of 6 on each axis.
            value *= 2;
            radiusGizmo.localScale = new Vector3(value, value, value);
        }

        public override void OnSwitchMode(GameMode newMode, GameMode oldMode)
        {
            base.OnSwitchMode(newMode, oldMode);
            radiusGizmo.gameObject.SetActive(newMode == GameMode.Development);
        }
    }
}
