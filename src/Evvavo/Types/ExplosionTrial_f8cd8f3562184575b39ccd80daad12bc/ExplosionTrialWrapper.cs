/*
 * Wraps a GameObject that carries an EvvavoObjectDescriptor: its named components go into readonly
 * fields, and a few attribute-tagged members are forwarded to the Explosion found beneath it. All
 * state is set in the constructor. It reads the descriptor, looks up 111 components by exact name,
 * finds Explosion_0 by type, hooks the explosion's Activated event and registers the five enum
 * values the two setter actions accept, in that order. After construction, the two properties, the
 * three actions and the event go straight through Explosion_0. Apart from the cast of each
 * action's argument, they add no checks or conversions. The wrapper holds only these references
 * and its own event's subscriber list, and no copied values.
 */
using System;
using System.Linq;
using Evvavo;
using Evvavo.Public;
using Wrapper = Evvavo.Wrapper;
using UnityEngine;
using Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7;
using Object = UnityEngine.Object;

namespace Evvavo.Types.ExplosionTrial_f8cd8f3562184575b39ccd80daad12bc
{
	/// <summary>
	/// Derives from Evvavo.Wrapper through the alias above and passes the GameObject to the base
	/// constructor. That call runs before any statement in this constructor, so the base
	/// constructor sees every field of this class still null.
	/// </summary>
	public class ExplosionTrialWrapper : Wrapper
	{
		/// <summary>
		/// Source of every lookup in the constructor. The named component fields come from its
		/// Components entries, and Explosion_0 comes from its GameObject and the children below it.
		/// Being readonly, it stays fixed once construction ends.
		/// </summary>
		public readonly Evvavo.Public.EvvavoObjectDescriptor EvvavoObjectDescriptor;

		/// <summary>
		/// Each component field holds whatever the descriptor entry with the matching Name string
		/// points to, or null when no entry has that name. The fields are public readonly, so any
		/// caller can read them but only the constructor assigns them. A caller must allow for null
		/// in any of them.
		/// </summary>
		public readonly ParticlesSystemLibrary.ParticleSystemController ParticleSystemController_0;
		/// <summary>
		/// Located by name like the fields around it, even though it shares a namespace with
		/// Explosion. Explosion_0 is the only field located by type.
		/// </summary>
		public readonly Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.ExplosionGizmo ExplosionGizmo_0;
		/// <summary>
		/// Typed from a different namespace than the particle setters. A descriptor entry with this
		/// name that holds any other component type fails the cast in the constructor instead of
		/// leaving the field null.
		/// </summary>
		public readonly Evvavo.education_vfx.Shared.VFXPhysicsOverride.VFXPhysicsOverride VFXPhysicsOverride_0;
		/// <summary>
		/// The fields that follow repeat in groups of four, one per setter type, for suffixes 0
		/// through 26. That makes 27 groups and 108 fields. Each field's suffix is the same as the
		/// suffix in the name string its constructor lookup searches for, so OneColorSetter_14 is
		/// filled from the entry named "OneColorSetter_14".
		/// </summary>
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_0;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_0;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_0;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_0;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_1;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_1;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_1;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_1;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_2;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_2;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_2;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_2;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_3;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_3;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_3;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_3;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_4;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_4;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_4;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_4;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_5;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_5;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_5;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_5;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_6;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_6;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_6;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_6;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_7;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_7;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_7;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_7;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_8;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_8;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_8;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_8;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_9;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_9;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_9;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_9;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_10;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_10;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_10;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_10;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_11;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_11;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_11;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_11;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_12;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_12;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_12;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_12;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_13;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_13;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_13;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_13;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_14;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_14;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_14;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_14;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_15;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_15;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_15;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_15;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_16;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_16;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_16;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_16;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_17;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_17;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_17;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_17;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_18;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_18;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_18;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_18;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_19;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_19;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_19;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_19;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_20;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_20;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_20;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_20;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_21;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_21;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_21;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_21;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_22;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_22;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_22;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_22;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_23;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_23;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_23;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_23;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_24;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_24;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_24;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_24;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_25;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_25;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_25;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_25;
		public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_26;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_26;
		public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_26;
		public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_26;
		/// <summary>
		/// The one field that every property, action and event below depends on. Unlike the fields
		/// above, the constructor finds it by component type in the descriptor's hierarchy, not by
		/// an entry name.
		/// </summary>
		public readonly Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.Explosion Explosion_0;

		/// <summary>
		/// Runs in a fixed order: descriptor, named lookups, the type-based explosion lookup, the
		/// event hook, then enum registration. A missing named entry only leaves its field null. A
		/// wrong-typed entry, a missing explosion or an EvvavoObject of the wrong type throws and
		/// skips every later step. So a wrapper that is returned always has Explosion_0 set, hooked
		/// and the enum values registered.
		/// </summary>
		public ExplosionTrialWrapper(GameObject gameObject) : base(gameObject)
		{
			// GetComponent returns null when the object has no EvvavoObjectDescriptor. The next
			// line then reads Components on null and throws a NullReferenceException, so the
			// descriptor is a precondition for building this wrapper at all.
			EvvavoObjectDescriptor = gameObject.GetComponent<Evvavo.Public.EvvavoObjectDescriptor>();
			// Each lookup scans Components from the start with FirstOrDefault, so if names repeat,
			// the first entry with this exact Name wins. When nothing matches, the ?. operator
			// yields null, and casting null to a reference type is still null, so the field stays
			// null with no exception. When an entry matches but its Component is another type, the
			// explicit cast throws InvalidCastException and construction stops there.
			ParticleSystemController_0 = (ParticlesSystemLibrary.ParticleSystemController)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSystemController_0")?.Component;
			// Same lookup shape as the line above. The name string must match the field name
			// exactly, since nothing else ties the two together.
			ExplosionGizmo_0 = (Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.ExplosionGizmo)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ExplosionGizmo_0")?.Component;
			VFXPhysicsOverride_0 = (Evvavo.education_vfx.Shared.VFXPhysicsOverride.VFXPhysicsOverride)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "VFXPhysicsOverride_0")?.Component;
			// The string == test is an ordinal, case-sensitive equality, not a prefix test.
			// "OneColorSetter_1" matches only that entry, never "OneColorSetter_10" or
			// "oneColorSetter_1". Every setter lookup through suffix 26 is a separate full scan.
			// With n entries in Components, the constructor makes up to 111 × n name comparisons
			// before it looks for the explosion.
			OneColorSetter_0 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_0")?.Component;
			EmissionRateSetter_0 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_0")?.Component;
			LifetimeSetter_0 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_0")?.Component;
			ParticleSpeedSetter_0 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_0")?.Component;
			OneColorSetter_1 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_1")?.Component;
			EmissionRateSetter_1 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_1")?.Component;
			LifetimeSetter_1 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_1")?.Component;
			ParticleSpeedSetter_1 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_1")?.Component;
			OneColorSetter_2 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_2")?.Component;
			EmissionRateSetter_2 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_2")?.Component;
			LifetimeSetter_2 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_2")?.Component;
			ParticleSpeedSetter_2 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_2")?.Component;
			OneColorSetter_3 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_3")?.Component;
			EmissionRateSetter_3 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_3")?.Component;
			LifetimeSetter_3 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_3")?.Component;
			ParticleSpeedSetter_3 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_3")?.Component;
			OneColorSetter_4 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_4")?.Component;
			EmissionRateSetter_4 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_4")?.Component;
			LifetimeSetter_4 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_4")?.Component;
			ParticleSpeedSetter_4 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_4")?.Component;
			OneColorSetter_5 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_5")?.Component;
			EmissionRateSetter_5 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_5")?.Component;
			LifetimeSetter_5 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_5")?.Component;
			ParticleSpeedSetter_5 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_5")?.Component;
			OneColorSetter_6 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_6")?.Component;
			EmissionRateSetter_6 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_6")?.Component;
			LifetimeSetter_6 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_6")?.Component;
			ParticleSpeedSetter_6 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_6")?.Component;
			OneColorSetter_7 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_7")?.Component;
			EmissionRateSetter_7 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_7")?.Component;
			LifetimeSetter_7 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_7")?.Component;
			ParticleSpeedSetter_7 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_7")?.Component;
			OneColorSetter_8 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_8")?.Component;
			EmissionRateSetter_8 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_8")?.Component;
			LifetimeSetter_8 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_8")?.Component;
			ParticleSpeedSetter_8 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_8")?.Component;
			OneColorSetter_9 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_9")?.Component;
			EmissionRateSetter_9 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_9")?.Component;
			LifetimeSetter_9 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_9")?.Component;
			ParticleSpeedSetter_9 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_9")?.Component;
			OneColorSetter_10 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_10")?.Component;
			EmissionRateSetter_10 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_10")?.Component;
			LifetimeSetter_10 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_10")?.Component;
			ParticleSpeedSetter_10 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_10")?.Component;
			OneColorSetter_11 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_11")?.Component;
			EmissionRateSetter_11 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_11")?.Component;
			LifetimeSetter_11 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_11")?.Component;
			ParticleSpeedSetter_11 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_11")?.Component;
			OneColorSetter_12 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_12")?.Component;
			EmissionRateSetter_12 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_12")?.Component;
			LifetimeSetter_12 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_12")?.Component;
			ParticleSpeedSetter_12 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_12")?.Component;
			OneColorSetter_13 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_13")?.Component;
			EmissionRateSetter_13 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_13")?.Component;
			LifetimeSetter_13 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_13")?.Component;
			ParticleSpeedSetter_13 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_13")?.Component;
			OneColorSetter_14 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_14")?.Component;
			EmissionRateSetter_14 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_14")?.Component;
			LifetimeSetter_14 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_14")?.Component;
			ParticleSpeedSetter_14 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_14")?.Component;
			OneColorSetter_15 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_15")?.Component;
			EmissionRateSetter_15 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_15")?.Component;
			LifetimeSetter_15 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_15")?.Component;
			ParticleSpeedSetter_15 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_15")?.Component;
			OneColorSetter_16 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_16")?.Component;
			EmissionRateSetter_16 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_16")?.Component;
			LifetimeSetter_16 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_16")?.Component;
			ParticleSpeedSetter_16 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_16")?.Component;
			OneColorSetter_17 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_17")?.Component;
			EmissionRateSetter_17 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_17")?.Component;
			LifetimeSetter_17 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_17")?.Component;
			ParticleSpeedSetter_17 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_17")?.Component;
			OneColorSetter_18 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_18")?.Component;
			EmissionRateSetter_18 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_18")?.Component;
			LifetimeSetter_18 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_18")?.Component;
			ParticleSpeedSetter_18 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_18")?.Component;
			OneColorSetter_19 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_19")?.Component;
			EmissionRateSetter_19 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_19")?.Component;
			LifetimeSetter_19 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_19")?.Component;
			ParticleSpeedSetter_19 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_19")?.Component;
			OneColorSetter_20 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_20")?.Component;
			EmissionRateSetter_20 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_20")?.Component;
			LifetimeSetter_20 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_20")?.Component;
			ParticleSpeedSetter_20 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_20")?.Component;
			OneColorSetter_21 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_21")?.Component;
			EmissionRateSetter_21 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_21")?.Component;
			LifetimeSetter_21 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_21")?.Component;
			ParticleSpeedSetter_21 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_21")?.Component;
			OneColorSetter_22 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_22")?.Component;
			EmissionRateSetter_22 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_22")?.Component;
			LifetimeSetter_22 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_22")?.Component;
			ParticleSpeedSetter_22 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_22")?.Component;
			OneColorSetter_23 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_23")?.Component;
			EmissionRateSetter_23 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_23")?.Component;
			LifetimeSetter_23 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_23")?.Component;
			ParticleSpeedSetter_23 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_23")?.Component;
			OneColorSetter_24 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_24")?.Component;
			EmissionRateSetter_24 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_24")?.Component;
			LifetimeSetter_24 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_24")?.Component;
			ParticleSpeedSetter_24 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_24")?.Component;
			OneColorSetter_25 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_25")?.Component;
			EmissionRateSetter_25 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_25")?.Component;
			LifetimeSetter_25 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_25")?.Component;
			ParticleSpeedSetter_25 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_25")?.Component;
			// The last group of four lookups, suffix 26, follows the same rules. A missing entry
			// gives null, and a wrong type throws before the explosion is searched for.
			OneColorSetter_26 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OneColorSetter_26")?.Component;
			EmissionRateSetter_26 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_26")?.Component;
			LifetimeSetter_26 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LifetimeSetter_26")?.Component;
			// When this line finishes, all 111 named fields are either set or null. Only then does
			// the type-based search run, so a failed named cast stops construction before
			// Explosion_0 is touched.
			ParticleSpeedSetter_26 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ParticleSpeedSetter_26")?.Component;
			// This looks up the explosion by type, not by name. GetComponentInChildren with true
			// also finds components on inactive objects. It checks the descriptor's own GameObject
			// before its children and returns the first EvvavoObject it meets. If that first
			// EvvavoObject is not an Explosion, the explicit cast throws an InvalidCastException.
			// If there is none, Explosion_0 is null and the next line throws. Every property and
			// action below relies on this field being set.
			Explosion_0 = (Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.Explosion)EvvavoObjectDescriptor.GetComponentInChildren<Evvavo.Public.EvvavoObject>(true);
			// Hooks ActivatedInvoke to the explosion's own event, so each time Explosion_0 raises
			// Activated, this wrapper raises its Activated too. This must come after Explosion_0
			// is assigned. It is also what turns a null Explosion_0 into an exception here. Two
			// wrappers built over the same hierarchy find the same explosion, and both forward its
			// activations.
			Explosion_0.Activated += ActivatedInvoke;
			// Registers each ExplosionType value under a string key made of its namespace, enum
			// name and member name joined by dots. For example, the key ending in
			// "ExplosionType.Small" is stored with ExplosionType.Small. These calls run only when
			// every earlier step succeeded, because any exception before them skips them.
			DynamicValueDictionary.Set("Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.ExplosionType.Small", Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.ExplosionType.Small);
			DynamicValueDictionary.Set("Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.ExplosionType.Medium", Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.ExplosionType.Medium);
			DynamicValueDictionary.Set("Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.ExplosionType.Big", Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.ExplosionType.Big);
			// The two ExplosionFirePresence values are registered the same way. Their keys share
			// the namespace prefix with the ExplosionType keys but differ in enum and member name,
			// so none of the five keys collide.
			DynamicValueDictionary.Set("Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.ExplosionFirePresence.WithFire", Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.ExplosionFirePresence.WithFire);
			DynamicValueDictionary.Set("Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.ExplosionFirePresence.WithoutFire", Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.ExplosionFirePresence.WithoutFire);
		}

		/// <summary>
		/// The attribute carries a fixed-length list of label strings: English first, entries for
		/// two other languages filled in, the rest null. The property is a plain pass-through to
		/// Explosion_0. That field cannot be null in a constructed wrapper, because a null there
		/// makes the event hook in the constructor throw.
		/// </summary>
		[Variable("explosion force", null, null, null, null, null, null, "爆炸衝力", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "сила взрыва", null, null, null, null, null, null, null, null, null, null, null)]
		public System.Single ExplosionForce
		{
			// Returns what Explosion_0 holds at the moment of the read. The wrapper keeps no copy,
			// so a change made on Explosion_0 directly shows up here on the next read.
			get
			{
				return Explosion_0.ExplosionForce;
			}
			// Writes straight into Explosion_0 with no clamping or check. Setting 0 or -5 passes 0
			// or -5 through unchanged, and any rule on the value is whatever Explosion_0 applies.
			set
			{
				Explosion_0.ExplosionForce = value;
			}
		}

		/// <summary>
		/// Same shape as ExplosionForce, with its own label list in the same slots. The radius is a
		/// float passed through unchanged in both directions.
		/// </summary>
		[Variable("explosion radius", null, null, null, null, null, null, "爆炸半徑", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "радиус взрыва", null, null, null, null, null, null, null, null, null, null, null)]
		public System.Single ExplosionRadius
		{
			get
			{
				return Explosion_0.ExplosionRadius;
			}
			// No validation here either. A write of 2.5 reaches Explosion_0.ExplosionRadius as
			// 2.5, and a read right after returns whatever Explosion_0 then reports.
			set
			{
				Explosion_0.ExplosionRadius = value;
			}
		}

		/// <summary>
		/// Action attributes take the same kind of label list as the Variable ones, English first.
		/// Play takes no arguments and returns nothing, so the wrapper reports no outcome to the
		/// caller.
		/// </summary>
		[Action("play", null, null, null, null, null, null, "播放", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "воспроизвести", null, null, null, null, null, null, null, null, null, null, null)]
		public void Play()
		{
			// Forwards with no check. Whatever playing does, and whether it raises the event
			// below, is decided by Explosion_0.Play.
			Explosion_0.Play();
		}

		/// <summary>
		/// The parameter is typed System.Object, written in full because Object in this file is
		/// aliased to UnityEngine.Object. The UseValueList attribute names "ExplosionType", the
		/// same enum whose values the constructor registers.
		/// </summary>
		[Action("set explosion type", null, null, null, null, null, null, "設定爆炸類別", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "установить тип взрыва", null, null, null, null, null, null, null, null, null, null, null)]
		public void SetExplosionType([UseValueList("ExplosionType")] System.Object explosionType)
		{
			// The explicit cast unboxes the argument to ExplosionType. A boxed ExplosionType such
			// as ExplosionType.Medium passes. Null throws NullReferenceException. A boxed value of
			// an unrelated type, such as a string, throws InvalidCastException. So callers must
			// pass an enum value like those registered in the constructor.
			Explosion_0.SetExplosionType((Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.ExplosionType)explosionType);
		}

		/// <summary>
		/// Same pattern as SetExplosionType, keyed to "ExplosionFirePresence". The argument is
		/// again a System.Object and is named value instead of after its type.
		/// </summary>
		[Action("set fire presence", null, null, null, null, null, null, "設定火焰效果", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "установить наличие огня", null, null, null, null, null, null, null, null, null, null, null)]
		public void SetFirePresence([UseValueList("ExplosionFirePresence")] System.Object value)
		{
			// Unboxes to ExplosionFirePresence with the same failure cases as SetExplosionType.
			// Null gives NullReferenceException and a boxed value of another type gives
			// InvalidCastException. WithFire or WithoutFire, as registered in the constructor,
			// both pass.
			Explosion_0.SetFirePresence((Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.ExplosionFirePresence)value);
		}

		/// <summary>
		/// The wrapper declares its own event with the explosion's delegate type, so subscribers
		/// attach here rather than to Explosion_0. The constructor links the two through
		/// ActivatedInvoke.
		/// </summary>
		[Event("explosion activated", null, null, null, null, null, null, "爆炸已啟動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "взрыв активирован", null, null, null, null, null, null, null, null, null, null, null)]
		public event Evvavo.Types.Explosion_ee3b4daad4d8463c90035ad165c5eae7.Explosion.EventHandler Activated;
		/// <summary>
		/// Raises this wrapper's Activated with no arguments, the same way the delegate is invoked
		/// everywhere in this class. Being public, it can also be called directly, which raises the
		/// event even when Explosion_0 has not activated.
		/// </summary>
		public void ActivatedInvoke()
		{
			// The ?. operator makes a call with no subscribers do nothing instead of throwing
			// NullReferenceException. It also reads the delegate once, so a handler removed
			// between the check and the call cannot cause a null dereference. Subscribers run in
			// the order they were added, and an exception from one stops the ones after it.
			Activated?.Invoke();
		}
	}
}
