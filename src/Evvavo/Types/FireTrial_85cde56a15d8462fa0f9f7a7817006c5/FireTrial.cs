using UnityEngine;
using Evvavo;
using Evvavo.Types.Fire_495fc9f5a2c341d4b55648c57c1ea8c9;
using Evvavo.Public;
using System.Runtime.CompilerServices;
using ParticlesSystemLibrary;
using Evvavo.education_vfx.Shared.VFXPhysicsOverride;


namespace Evvavo.Types.FireTrial_85cde56a15d8462fa0f9f7a7817006c5
{
    /// <summary>
    /// Registers this type with Evvavo under the name "Fire trial". The ru entry in the JSON
    /// supplies the localized display name.
    /// </summary>
    [EvvavoComponent(
        name: "Fire trial",
        nameTranslations: "{\"ru\":\"Огонь пробный\"}")]
    public class FireTrial : EvvavoObject
    {
        private void Start()
        {
        }
        
        private void Update()
        {
        }
    }
}
