/*
 * Declares TigrTrak, an EvvavoObject subtype whose Start and Update methods are empty.
 */
using Evvavo.Public;
using UnityEngine;

namespace Evvavo.Types.TigrTrak_58291a05df3441718b8a22cff97ed302 
{ 	
    public class TigrTrak : EvvavoObject
    {
        void Start()
        {
        }

        void Update()
        {
        }

    }
}
