using UnityEngine;
using Evvavo;
using Evvavo.Public;

namespace Evvavo.Types.TigrTrakAnim_a733e9135a20463d9ca94d7b5276548a
{
	/// <summary>
	/// Start and Update are empty, so the object adds no behaviour of its own.
	/// </summary>
	public class TigrTrakAnim : Evvavo.Public.EvvavoObject
	{
		void Start()
		{
		}

		void Update()
		{
		}
	}
}

namespace Evvavo.Types.TigrTrakAnim_a733e9135a20463d9ca94d7b5276548a
{
	public partial class TigrTrakAnimWrapper : Wrapper
	{
		public readonly EvvavoObjectDescriptor EvvavoObjectDescriptor;
		public readonly TigrTrakAnim TigrTrakAnim_0;

		public TigrTrakAnimWrapper(UnityEngine.GameObject gameObject) : base(gameObject)
		{
			EvvavoObjectDescriptor = gameObject.GetComponent<Evvavo.Public.EvvavoObjectDescriptor>();
			// The cast throws InvalidCastException if the first EvvavoObject found under the
			// descriptor is not a TigrTrakAnim; passing true includes inactive children in the
			// search.
			TigrTrakAnim_0 = (Evvavo.Types.TigrTrakAnim_a733e9135a20463d9ca94d7b5276548a.TigrTrakAnim)EvvavoObjectDescriptor.GetComponentInChildren<Evvavo.Public.EvvavoObject>(true);
		}
	}
}
