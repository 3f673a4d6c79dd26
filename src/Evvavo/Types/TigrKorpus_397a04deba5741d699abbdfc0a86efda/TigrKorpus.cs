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

namespace Evvavo.Types.TigrKorpus_397a04deba5741d699abbdfc0a86efda
{
    /// <summary>
    /// Base class of Public type "TigrKorpus"
    /// </summary>
    public class TigrKorpus : EvvavoObject
    {
        #region Custom scripts

		#region Public methods

		#endregion
		
		#region Event handlers

		#endregion
		#region Service methods
		// ReSharper disable once UnusedMember.Local
		void Start()
		{
    
		}

		// ReSharper disable once UnusedMember.Local
		void Update()
		{
    
		}
		#endregion

		#endregion
    }
}
