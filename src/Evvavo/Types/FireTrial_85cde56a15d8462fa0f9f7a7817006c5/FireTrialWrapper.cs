/*
 * Binds a Unity GameObject to a fire effect by pulling its parts out of the object's
 * EvvavoObjectDescriptor and exposing a few attributed actions. The constructor does every lookup
 * once and stores the results in readonly fields, so the fields reflect the descriptor only as it
 * was at construction. Named components are matched by string against each descriptor entry's
 * Name, while the Fire instance is found separately by a child search for an EvvavoObject. Every
 * action method forwards its arguments unchanged to Fire_0, so the wrapper must be constructed
 * before any action is invoked.
 */
using System;
using System.Linq;
using UnityEngine;
using Evvavo.education_vfx.Shared.VFXPhysicsOverride;
using Evvavo.Errors;
using Evvavo.Public;
using ParticlesSystemLibrary;
using Evvavo.Types.Fire_495fc9f5a2c341d4b55648c57c1ea8c9;


namespace Evvavo.Types.FireTrial_85cde56a15d8462fa0f9f7a7817006c5
{
    /// <summary>
    /// Its public methods carry Action attributes giving a display name and a JSON string of
    /// translations keyed by language code, and each method body is a single forwarding call to
    /// Fire_0.
    /// </summary>
    public class FireTrialWrapper : Wrapper
    {
        /// <summary>
        /// Set from GetComponent on the wrapped GameObject; every later lookup in the constructor
        /// goes through it.
        /// </summary>
        public readonly EvvavoObjectDescriptor EvvavoObjectDescriptor;
		/// <summary>
		/// Each of these forty fields is filled by finding the descriptor entry whose Name equals
		/// the field's own name, so the lookup string and the field name must be kept in step when
		/// either is renamed. A field stays null when no entry has that name.
		/// </summary>
		public readonly VFXPhysicsOverride VFXPhysicsOverride_0;
		public readonly ParticleSystemController ParticleSystemController_0;
		public readonly TwoColorSetter TwoColorSetter_0;
		public readonly EmissionRateSetter EmissionRateSetter_0;
		public readonly LifetimeSetter LifetimeSetter_0;
		public readonly PlaybackSetter PlaybackSetter_0;
		public readonly StartRotationSetter StartRotationSetter_0;
		public readonly TwoColorSetter TwoColorSetter_1;
		public readonly EmissionRateSetter EmissionRateSetter_1;
		public readonly LifetimeSetter LifetimeSetter_1;
		public readonly PlaybackSetter PlaybackSetter_1;
		public readonly StartRotationSetter StartRotationSetter_1;
		public readonly ParticleSystemController ParticleSystemController_1;
		public readonly OneColorSetter OneColorSetter_0;
		public readonly LifetimeSetter LifetimeSetter_2;
		public readonly EmissionRateSetter EmissionRateSetter_2;
		public readonly PlaybackSetter PlaybackSetter_2;
		public readonly StartRotationSetter StartRotationSetter_2;
		public readonly TwoColorSetter TwoColorSetter_2;
		public readonly LifetimeSetter LifetimeSetter_3;
		public readonly EmissionRateSetter EmissionRateSetter_3;
		public readonly PlaybackSetter PlaybackSetter_3;
		public readonly StartRotationSetter StartRotationSetter_3;
		public readonly TwoColorSetter TwoColorSetter_3;
		public readonly LifetimeSetter LifetimeSetter_4;
		public readonly EmissionRateSetter EmissionRateSetter_4;
		public readonly PlaybackSetter PlaybackSetter_4;
		public readonly StartRotationSetter StartRotationSetter_4;
		public readonly ParticleSystemController ParticleSystemController_2;
		public readonly OneColorSetter OneColorSetter_1;
		public readonly LifetimeSetter LifetimeSetter_5;
		public readonly EmissionRateSetter EmissionRateSetter_5;
		public readonly PlaybackSetter PlaybackSetter_5;
		public readonly StartRotationSetter StartRotationSetter_5;
		public readonly ParticleSystemController ParticleSystemController_3;
		public readonly OneColorSetter OneColorSetter_2;
		public readonly LifetimeSetter LifetimeSetter_6;
		public readonly EmissionRateSetter EmissionRateSetter_6;
		public readonly PlaybackSetter PlaybackSetter_6;
		public readonly StartRotationSetter StartRotationSetter_6;
		public readonly Fire Fire_0;
        
        /// <summary>
        /// base(gameObject) runs before this body, so the base class already has the GameObject
        /// before any lookup here happens.
        /// </summary>
        public FireTrialWrapper(GameObject gameObject):base(gameObject)
        {
			// Everything below reads from this descriptor. If the GameObject has no
			// EvvavoObjectDescriptor, this is null and the next line throws
			// NullReferenceException.
			EvvavoObjectDescriptor = gameObject.GetComponent<EvvavoObjectDescriptor>();
			// This pattern repeats for every line through StartRotationSetter_6. FirstOrDefault
			// returns the first entry whose Name matches, so if two entries are named
			// "VFXPhysicsOverride_0" the earlier one wins. The ?. turns a missing entry into null
			// instead of throwing. The explicit cast throws InvalidCastException if the matched
			// entry's Component is of another type.
			VFXPhysicsOverride_0 = (VFXPhysicsOverride)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "VFXPhysicsOverride_0")?.Component;
			ParticleSystemController_0 = (ParticleSystemController)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSystemController_0")?.Component;
			TwoColorSetter_0 = (TwoColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "TwoColorSetter_0")?.Component;
			EmissionRateSetter_0 = (EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_0")?.Component;
			LifetimeSetter_0 = (LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_0")?.Component;
			PlaybackSetter_0 = (PlaybackSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "PlaybackSetter_0")?.Component;
			StartRotationSetter_0 = (StartRotationSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "StartRotationSetter_0")?.Component;
			TwoColorSetter_1 = (TwoColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "TwoColorSetter_1")?.Component;
			EmissionRateSetter_1 = (EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_1")?.Component;
			LifetimeSetter_1 = (LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_1")?.Component;
			PlaybackSetter_1 = (PlaybackSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "PlaybackSetter_1")?.Component;
			StartRotationSetter_1 = (StartRotationSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "StartRotationSetter_1")?.Component;
			// Each lookup scans the whole Components list on its own, so the order of these lines
			// does not change any result. With N entries, the forty lookups make at most 40 × N
			// name comparisons.
			ParticleSystemController_1 = (ParticleSystemController)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSystemController_1")?.Component;
			OneColorSetter_0 = (OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_0")?.Component;
			LifetimeSetter_2 = (LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_2")?.Component;
			EmissionRateSetter_2 = (EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_2")?.Component;
			PlaybackSetter_2 = (PlaybackSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "PlaybackSetter_2")?.Component;
			StartRotationSetter_2 = (StartRotationSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "StartRotationSetter_2")?.Component;
			TwoColorSetter_2 = (TwoColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "TwoColorSetter_2")?.Component;
			LifetimeSetter_3 = (LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_3")?.Component;
			EmissionRateSetter_3 = (EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_3")?.Component;
			PlaybackSetter_3 = (PlaybackSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "PlaybackSetter_3")?.Component;
			StartRotationSetter_3 = (StartRotationSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "StartRotationSetter_3")?.Component;
			TwoColorSetter_3 = (TwoColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "TwoColorSetter_3")?.Component;
			LifetimeSetter_4 = (LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_4")?.Component;
			EmissionRateSetter_4 = (EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_4")?.Component;
			PlaybackSetter_4 = (PlaybackSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "PlaybackSetter_4")?.Component;
			StartRotationSetter_4 = (StartRotationSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "StartRotationSetter_4")?.Component;
			ParticleSystemController_2 = (ParticleSystemController)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSystemController_2")?.Component;
			OneColorSetter_1 = (OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_1")?.Component;
			LifetimeSetter_5 = (LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_5")?.Component;
			EmissionRateSetter_5 = (EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_5")?.Component;
			PlaybackSetter_5 = (PlaybackSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "PlaybackSetter_5")?.Component;
			StartRotationSetter_5 = (StartRotationSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "StartRotationSetter_5")?.Component;
			ParticleSystemController_3 = (ParticleSystemController)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSystemController_3")?.Component;
			OneColorSetter_2 = (OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_2")?.Component;
			LifetimeSetter_6 = (LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_6")?.Component;
			EmissionRateSetter_6 = (EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_6")?.Component;
			PlaybackSetter_6 = (PlaybackSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "PlaybackSetter_6")?.Component;
			StartRotationSetter_6 = (StartRotationSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "StartRotationSetter_6")?.Component;
			// The true argument makes the search include inactive children, so a Fire on a
			// disabled child is still found. The cast needs the first EvvavoObject found,
			// searching this object before its children, to be a Fire; any other EvvavoObject type
			// there throws InvalidCastException. If none is found, Fire_0 is null and every action
			// below throws NullReferenceException when invoked.
			Fire_0 = (Fire)EvvavoObjectDescriptor.GetComponentInChildren<EvvavoObject>(true);
        }
        
        /// <summary>
        /// The nameTranslations JSON has cn and ru keys, and the format string holds four {%}
        /// placeholders, matching the four float parameters.
        /// </summary>
        [Action(
            name: "Set color tint",
            nameTranslations: "{\"cn\":\"設定色調\",\"ru\":\"Задать оттенок\"}")]
        [ArgsFormat(
            format: "r={%} g={%} b={%} a={%}",
            formatTranslations: "{\"cn\":\"r={%} g={%} b={%} a={%}\"}")]
        public void SetColorTint(float r, float g, float b, float a)
        {
            // r, g, b and a pass through with no range check or clamping here, so a value such as
            // 2 or -1 reaches Fire unchanged.
            Fire_0.SetColorTint(r, g, b, a);
        }

        /// <summary>
        /// Play and Stop share the ActionGroup name "playback".
        /// </summary>
        [ActionGroup(name: "playback")]
        [Action(
            name: "play",
            nameTranslations: "{\"cn\":\"播放\",\"ru\":\"воспроизвести\"}")]
        public void Play()
        {
            // The wrapper keeps no playback state of its own, so calling Play twice simply calls
            // Fire.Play twice.
            Fire_0.Play();
        }

        [ActionGroup(name: "playback")]
        [Action(
            name: "stop",
            nameTranslations: "{\"cn\":\"停止\",\"ru\":\"остановить\"}")]
        public void Stop()
        {
            // Stop likewise only forwards; what stopping before playing does is decided by Fire,
            // not here.
            Fire_0.Stop();
        }

        /// <summary>
        /// The displayed label "Set speed" comes from this attribute, not from the method name
        /// SetSpeedFactor, so renaming the method leaves the label unchanged.
        /// </summary>
        [Action(
            name: "Set speed",
            nameTranslations: "{\"cn\":\"設定速度\",\"ru\":\"Задать скорость\"}"
        )]
        public void SetSpeedFactor(float speed)
        {
            // speed is forwarded as is, and zero or negative values are not rejected here.
            Fire_0.SetSpeedFactor(speed);
        }

        /// <summary>
        /// The label "Set live time" and its cn and ru translations come from this attribute and
        /// are independent of the parameter name liveTime.
        /// </summary>
        [Action(
            name: "Set live time",
            nameTranslations: "{\"cn\":\"設定持續時間\",\"ru\":\"Задать время жизни частиц\"}"
        )]
        public void SetLiveTimeFactor(float liveTime)
        {
            // liveTime is forwarded unchanged; for example, 0.5 reaches Fire.SetLiveTimeFactor as
            // 0.5.
            Fire_0.SetLiveTimeFactor(liveTime);
        }
    }
}
