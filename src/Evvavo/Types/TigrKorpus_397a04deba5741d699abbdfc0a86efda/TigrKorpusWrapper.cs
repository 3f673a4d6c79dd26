using UnityEngine;
using Evvavo;
using Evvavo.Public;
using Evvavo.Registry;
using Evvavo.UI;
using System;
using Evvavo.WWW;
using Evvavo.PUN;
using Evvavo.XR;
using Object = System.Object;
using Evvavo.Data; 
using Evvavo.Types.TigrKorpus_397a04deba5741d699abbdfc0a86efda;

namespace Evvavo.Types.TigrKorpus_397a04deba5741d699abbdfc0a86efda
{
    /// <summary>
    /// Wrapper for Public type "TigrKorpus"
    /// </summary>
    public partial class TigrKorpusWrapper : Evvavo.Wrapper
    {
        public readonly EvvavoObjectDescriptor EvvavoObjectDescriptor;
        public readonly TigrKorpus TigrKorpus_0;

        public TigrKorpusWrapper(UnityEngine.GameObject gameObject) : base(gameObject) 
        {
			// Throws later if the descriptor is missing.
			EvvavoObjectDescriptor = gameObject.GetComponent<Evvavo.Public.EvvavoObjectDescriptor>();
        	
        	// The cast assumes the first EvvavoObject found, inactive children included, is a
        	// TigrKorpus; any other EvvavoObject type there makes the cast throw.
        	TigrKorpus_0 = (TigrKorpus) EvvavoObjectDescriptor.GetComponentInChildren<Evvavo.Public.EvvavoObject>(true);
        }
     }
}
